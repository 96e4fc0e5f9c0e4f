using System.Web;
using System.Web.Script.Serialization;

namespace elbenex
{
    /// <summary>
    /// Plain property bag with public getters and setters and no checks of its own, so any range or
    /// format rule must be enforced by whoever fills or reads it. Unset int and decimal members
    /// stay 0, and unset strings stay null.
    /// </summary>
    public class addOrderParameter
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public int order_id
        {
            // order_id is an int, so an order built without setting it carries 0.
            get;
            set;
        }
        /// <summary>
        /// 游戏编号
        /// </summary>
        public int game_id
        {
            get;
            set;
        }
        /// <summary>
        /// 游戏区服编号
        /// </summary>
        public int game_area_id
        {
            get;
            set;
        }
        /// <summary>
        /// 游戏服务器编号
        /// </summary>
        public int game_server_id
        {
            get;
            set;
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string title
        {
            get;
            set;
        }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal price
        {
            // Money fields are decimal, which keeps base-ten amounts exact: 0.1 plus 0.2 is
            // exactly 0.3, which double arithmetic would not give.
            get;
            set;
        }
        /// <summary>
        /// 保证金
        /// </summary>
        public decimal bond4safe
        {
            get;
            set;
        }
        /// <summary>
        /// 接单保证金
        /// </summary>
        public decimal bond4eff
        {
            get;
            set;
        }
        /// <summary>
        /// 时限（天）
        /// </summary>
        public int timelimit_days
        {
            // Days and hours are two separate values and nothing here combines them. A limit of
            // one day and six hours is timelimit_days 1 with timelimit_hour 6.
            get;
            set;
        }
        /// <summary>
        /// 时限（小时）
        /// </summary>
        public int timelimit_hour
        {
            get;
            set;
        }
        /// <summary>
        /// 游戏账号
        /// </summary>
        public string account
        {
            get;
            set;
        }
        /// <summary>
        /// 游戏密码
        /// </summary>
        public string account_pwd
        {
            get;
            set;
        }
        /// <summary>
        /// 角色名
        /// </summary>
        public string role_name
        {
            get;
            set;
        }
        /// <summary>
        /// 订单密码
        /// </summary>
        public string order_pwd
        {
            get;
            set;
        }
        /// <summary>
        /// 当前信息
        /// </summary>
        public string current_info
        {
            get;
            set;
        }
        /// <summary>
        /// 初始图片
        /// </summary>
        public string initPic
        {
            get;
            set;
        }
        /// <summary>
        /// 代练要求
        /// </summary>
        public string require_info
        {
            get;
            set;
        }
        /// <summary>
        /// 其他说明
        /// </summary>
        public string remark
        {
            get;
            set;
        }
        /// <summary>
        /// 联系人
        /// </summary>
        public string linkman
        {
            get;
            set;
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string linkphone
        {
            get;
            set;
        }
        /// <summary>
        /// 联系QQ
        /// </summary>
        public string linkqq
        {
            get;
            set;
        }
        /// <summary>
        /// 是否开启短信通知
        /// </summary>
        public int sms_notice
        {
            get;
            set;
        }
        /// <summary>
        /// 短信通知手机号
        /// </summary>
        public string sms_mobphone
        {
            get;
            set;
        }
        /// <summary>
        /// 是否是微代练(0-否，1-是)
        /// </summary>
        public int micro
        {
            // Per the summary, 0 means no and 1 means yes. The int type still accepts any other
            // value, and an unset instance reports 0, meaning not micro.
            get;
            set;
        }
        /// <summary>
        /// 指定代练人(指定好友接单，请添加指定好友ID)
        /// </summary>
        public string haozhu
        {
            get;
            set;
        }
        /// <summary>
        /// 是否置顶
        /// </summary>
        public int istop
        {
            get;
            set;
        }
        /// <summary>
        /// 是否发倒刺订单
        /// </summary>
        public int forAuth
        {
            get;
            set;
        }
        /// <summary>
        /// 外部流水号
        /// </summary>
        public string outer_id
        {
            // outer_id is a string and is independent of the int order_id. It stays null unless
            // the caller sets it.
            get;
            set;
        }
        /// <summary>
        /// 外部价格
        /// </summary>
        public decimal outer_price
        {
            get;
            set;
        }
        /// <summary>
        /// 外部发布者
        /// </summary>
        public string outer_puber
        {
            get;
            set;
        }
        /// <summary>
        /// 外部陪玩价格
        /// </summary>
        public decimal outer_peiprice
        {
            get;
            set;
        }
        /// <summary>
        /// 游戏一级分类编号
        /// </summary>
        public int game_class1_id
        {
            // The class ids are ints like the game and area ids, so an unset level reads as 0.
            get;
            set;
        }
        /// <summary>
        /// 游戏二级分类编号
        /// </summary>
        public int game_class2_id
        {
            get;
            set;
        }
    }
}
