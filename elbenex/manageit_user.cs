using System;
using System.Web;
using System.Web.Script.Serialization;

namespace elbenex
{
    /// <summary>
    /// 登陆返回值
    /// </summary>
    public class loginRet
    {
        /// <summary>
        /// 登陆结果，ok为成功
        /// </summary>
        public string result { get; set; }
        /// <summary>
        /// 用户信息
        /// </summary>
        public user_ret user { get; set; }
        /// <summary>
        /// 子账户信息
        /// </summary>
        public EmployeeClass Employee { get; set; }
        /// <summary>
        /// 客户端与登录器保持通讯的Session
        /// </summary>
        public string sessionId { get; set; }
    }
    /// <summary>
    /// 子账户信息
    /// </summary>
    public class EmployeeClass
    {
        /// <summary>
        /// 主账户id
        /// </summary>
        public int uid { get; set; }
        /// <summary>
        /// 子账户ID
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string pwd { get; set; }
        /// <summary>
        /// 权限组ID
        /// </summary>
        public int permit_id { get; set; }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string true_name { get; set; }
        /// <summary>
        /// 登陆名
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 支付密码
        /// </summary>
        public string pay_pwd { get; set; }
        /// <summary>
        /// 身份证
        /// </summary>
        public string id_card { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string mobphone { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int status { get; set; }
    }
    /// <summary>
    /// 用户信息
    /// </summary>
    public class user_ret
    {
        /// <summary>
        /// 禁止提现
        /// </summary>
        public int fob_withdraw { get; set; }
        /// <summary>
        /// 禁止接单原因
        /// </summary>
        public string fob_jd_reason { get; set; }
        /// <summary>
        /// 安全保障单退款
        /// </summary>
        public int safe_retreat_pub { get; set; }
        /// <summary>
        /// 备注消息
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 真实名称
        /// </summary>
        public string truename { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime created_on { get; set; }
        /// <summary>
        /// 禁止所有操作原因
        /// </summary>
        public string fob_reason { get; set; }
        /// <summary>
        /// 客服退款订单
        /// </summary>
        public int kefu_retreat_pub { get; set; }
        /// <summary>
        /// 当日最后活跃时间
        /// </summary>
        public DateTime today_active { get; set; }
        /// <summary>
        /// ID身份证
        /// </summary>
        public string id_card { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public decimal amount { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 安全保障单回款
        /// </summary>
        public int safe_retreat_take { get; set; }
        /// <summary>
        /// 支付密码
        /// </summary>
        public string pay_pwd { get; set; }
        /// <summary>
        /// 客服退款订单
        /// </summary>
        public int kefu_retreat_take { get; set; }
        /// <summary>
        /// QQ号
        /// </summary>
        public string qq { get; set; }
        /// <summary>
        /// 被冻结的金额,待结余额
        /// </summary>
        public decimal blocked_amount { get; set; }
        /// <summary>
        /// 禁止微代练原因
        /// </summary>
        public string fob_w_reason { get; set; }
        /// <summary>
        /// 头像地址
        /// </summary>
        public string icon { get; set; }
        /// <summary>
        /// 昵称认证原因
        /// </summary>
        public string nickname { get; set; }
        /// <summary>
        /// 总接单次数
        /// </summary>
        public int total_takes { get; set; }
        /// <summary>
        /// 禁止接单
        /// </summary>
        public int fob_jd { get; set; }
        /// <summary>
        /// 账户状态(0-未认证，1-高级，2-企业)
        /// </summary>
        public int user_status { get; set; }
        /// <summary>
        /// 担保余额
        /// </summary>
        public decimal active_amount { get; set; }
        /// <summary>
        /// 墨宝个性签名
        /// </summary>
        public string sign { get; set; }
        /// <summary>
        /// 上次登录信息
        /// </summary>
        public lastLoginbase lastLogin { get; set; }
        /// <summary>
        /// 禁止陪玩原因
        /// </summary>
        public string fob_pub_reason { get; set; }
        /// <summary>
        /// 登陆密码
        /// </summary>
        public string pwd { get; set; }
        /// <summary>
        /// 禁止陪玩
        /// </summary>
        public int fob_pub { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string email { get; set; }
        /// <summary>
        /// 昵称修改状态
        /// </summary>
        public int nickname_flag { get; set; }
        /// <summary>
        /// 今日接单次数
        /// </summary>
        public int today_times { get; set; }
        /// <summary>
        /// 总发单次数
        /// </summary>
        public int total_pubs { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string mobphone { get; set; }
    }
    /// <summary>
    /// Per the summaries, uid 0 marks a sub-account and id 0 marks the main account. A new instance
    /// has both at 0, so its kind cannot be told from these two fields until one is set. An unset
    /// login_time stays at DateTime.MinValue and an unset login_ip stays null.
    /// </summary>
    public class lastLoginbase
    {
        /// <summary>
        /// 用户ID，为0则为子账户
        /// </summary>
        public int uid {get;set;}
        /// <summary>
        /// 子账户ID，为0则为母账户
        /// </summary>
        public int id {get;set;}
        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime login_time { get; set; }
        /// <summary>
        /// 登录IP
        /// </summary>
        public string login_ip { get; set; }
    }
}
