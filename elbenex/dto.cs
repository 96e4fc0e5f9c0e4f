/*
 * Declares plain data-transfer classes that hold only public auto-properties and no methods. They
 * cover payment gateway fields, fee settings, staff and job records, balance logs, shop lists,
 * orders, quotes and refunds. Paged results share one shape: lastPage, firstPage, pageSize,
 * pageNumber, totalRow, usually totalPage, and a list of row objects such as jobsList or
 * checkOrderListList. Some classes nest others. employeesClass pairs job rows with a paged staff
 * set, and getOrderTakeMsg embeds an order summary, further quote rows and refund rows. None of
 * the classes checks, converts or relates its values, so any rule on them must be kept by the code
 * that fills or reads them.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace elbenex {

    /// <summary>
    ///     支付宝充值返回信息
    /// </summary>
    public class aliPayclass {
        /// <summary>
        /// Every member of aliPayclass is a string, including total_fee, so an amount such as
        /// "12.50" must be parsed before any arithmetic. The leading underscore in _input_charset
        /// is part of the property name, so renaming it changes what any name-based mapping looks
        /// for.
        /// </summary>
        public String result { get; set; }
        public String body { get; set; }
        public String subject { get; set; }
        public String sign_type { get; set; }
        public String notify_url { get; set; }
        public String out_trade_no { get; set; }
        public String return_url { get; set; }
        /// <summary>
        /// sign and sign_type are held as opaque text; nothing here computes them, so editing
        /// another field after a sign was set leaves sign unchanged.
        /// </summary>
        public String sign { get; set; }
        public String _input_charset { get; set; }
        public String total_fee { get; set; }
        public String service { get; set; }
        public String seller_id { get; set; }
        public String partner { get; set; }
        public String payment_type { get; set; }
    }

    /// <summary>
    ///     职员权限
    /// </summary>
    public class PermissionsClass {
        public int id { get; set; }
        public String name { get; set; }
        /// <summary>
        /// id is an int but pid is a string, so comparing pid with an id value needs a conversion,
        /// for example parsing "3" to 3.
        /// </summary>
        public String pid { get; set; }
    }

    /// <summary>
    ///     客户点击选择职员职位查询职员查看列表返回参数
    /// </summary>
    public class getJobClass {
        public String result { get; set; }
        public String per { get; set; }
        public String name { get; set; }
    }

    /// <summary>
    ///     黑名单信息管理
    /// </summary>
    public class blackListClass {
        public int uid { get; set; }
        public int id { get; set; }
        public String blackNickname { get; set; }
        public String blackMobphone { get; set; }
        public String blackQQ { get; set; }
        public int blackuid { get; set; }
        /// <summary>
        /// A non-nullable DateTime that was never assigned stays DateTime.MinValue rather than
        /// null, so an unset time has to be detected by comparing against that value.
        /// </summary>
        public DateTime created_on { get; set; }
    }

    /// <summary>
    ///     职员职位信息类
    /// </summary>
    public class jobsList {
        public int uid { get; set; }
        public int id { get; set; }
        /// <summary>
        /// Here the creation time is named created, not created_on as in the other record classes,
        /// so code shared across these types cannot read it under one name.
        /// </summary>
        public DateTime created { get; set; }
        public int status { get; set; }
        public String name { get; set; }
        public String permission { get; set; }
    }

    /// <summary>
    ///     职位管理
    /// </summary>
    public class jobsClass {
        /// <summary>
        /// The paging values are stored as given and never recomputed. With totalRow 45 and
        /// pageSize 20, totalPage should be 3, and pageNumber 3 should have lastPage true, but the
        /// class does not enforce this, so inconsistent input stays inconsistent.
        /// </summary>
        public bool lastPage { get; set; }
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public bool firstPage { get; set; }
        public int totalRow { get; set; }
        public int totalPage { get; set; }
        /// <summary>
        /// The array is null until assigned, so an empty page and an absent list look different to
        /// callers.
        /// </summary>
        public jobsList[] list { get; set; }
    }
    //获取职员信息实体类
    /// <summary>
    ///     职员管理
    /// </summary>
    public class emplClass {
        /// <summary>
        /// Same paging fields as jobsClass; only the element type of list differs.
        /// </summary>
        public bool lastPage { get; set; }
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public bool firstPage { get; set; }
        public int totalRow { get; set; }
        public int totalPage { get; set; }
        /// <summary>
        /// EmployeeClass differs from the employeeClass declared below only in the case of its
        /// first letter, and C# treats them as two distinct types.
        /// </summary>
        public EmployeeClass[] list { get; set; }

    }
    /// <summary>
    ///     客户点击选择职员职位查询职员查看
    /// </summary>
    public class employeesClass {
        /// <summary>
        /// One object carries both an array of job rows and a whole paged staff result, so a reader
        /// gets the job choices and one page of staff together.
        /// </summary>
        public jobsList[] jobs { get; set; }
        public emplClass empl { get; set; }
    }

    /// <summary>
    ///     获取职员信息
    /// </summary>
    public class employeeClass {
        /// <summary>
        /// pers is typed as job rows despite its name, and empl is a single EmployeeClass rather
        /// than a page.
        /// </summary>
        public jobsList[] pers { get; set; }
        public EmployeeClass empl { get; set; }
    }

    /// <summary>
    ///     余额记录列表
    /// </summary>
    public class capitalLoglist {
        public string content { get; set; }
        /// <summary>
        /// decimal keeps base-10 digits exactly, so an amount like 0.1 adds without the binary
        /// rounding a double would introduce.
        /// </summary>
        public decimal amount { get; set; }
        public int uid { get; set; }
        public int id { get; set; }
        /// <summary>
        /// No enum constrains cap_type or inout, so any int is accepted and unset ones read as 0.
        /// </summary>
        public int cap_type { get; set; }
        public DateTime created_on { get; set; }
        public int inout { get; set; }
        public string order_id { get; set; }
    }

    /// <summary>
    ///     余额记录
    /// </summary>
    public class capitalLogClass {
        /// <summary>
        /// Declaration order has no effect on the class, so list coming before the paging fields
        /// changes nothing for readers of it.
        /// </summary>
        public capitalLoglist[] list { get; set; }
        public bool lastPage { get; set; }
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public bool firstPage { get; set; }
        public int totalRow { get; set; }
        public int totalPage { get; set; }
    }

    /// <summary>
    ///     用户登录返回信息
    /// </summary>
    public class emplinfoClass {
        public int uid { get; set; }
        /// <summary>
        /// userAmount, userBlockedAmount and userActiveAmount are three independent decimals.
        /// Nothing here keeps any sum or difference between them.
        /// </summary>
        public decimal userBlockedAmount { get; set; }
        public int status { get; set; }
        public DateTime created_on { get; set; }
        public string id_card { get; set; }
        public string userNickname { get; set; }
        public int id { get; set; }
        public decimal userAmount { get; set; }
        public string pwd { get; set; }
        public int permit_id { get; set; }
        public string true_name { get; set; }
        public string name { get; set; }
        public string pay_pwd { get; set; }
        public decimal userActiveAmount { get; set; }
        public string mobphone { get; set; }
    }

    /// <summary>
    ///     游戏玩法数组 每个选项里的返回内容
    /// </summary>
    public class getPlaysList {
        public int id { get; set; }
        public string play_name { get; set; }
        public int game_id { get; set; }
        /// <summary>
        /// play_status is a bare int defaulting to 0, so a row that never had it assigned cannot be
        /// told apart from one set to 0.
        /// </summary>
        public int play_status { get; set; }
    }

    /// <summary>
    ///     全局管理配置config 查看配置日志 查看配置
    /// </summary>
    public class pubConfigconfig {
        /// <summary>
        /// Each platform has a decimal *_fee and an int jd_* value. The class does not link the
        /// two, and each pair is set independently.
        /// </summary>
        public decimal qq_fee { get; set; }
        public int uid { get; set; }
        public decimal alipay_fee { get; set; }
        public decimal tmall_fee { get; set; }
        public decimal taobao_fee { get; set; }
        public decimal weixin_fee { get; set; }
        public int id { get; set; }
        public int jd_weixin { get; set; }
        public int open { get; set; }
        public int jd_alipay { get; set; }
        public int jd_jingdong { get; set; }
        public decimal jingdong_fee { get; set; }
        public int jd_taobao { get; set; }
        public int jd_tmall { get; set; }
        public int jd_qq { get; set; }
    }

    /// <summary>
    ///     全局管理配置
    /// </summary>
    public class pubConfig {
        /// <summary>
        /// open exists both on pubConfig and inside config. They are separate properties and
        /// nothing copies one into the other.
        /// </summary>
        public pubConfigconfig config { get; set; }
        public int open { get; set; }
    }

    /// <summary>
    ///     更改支付配置
    /// </summary>
    public class updatePubConfig {
        /// <summary>
        /// Same fee and jd_ fields as pubConfigconfig, minus uid, id and open and plus pwd. The two
        /// types are unrelated, so moving values between them means assigning each field by hand.
        /// </summary>
        public decimal tmall_fee { get; set; }
        public decimal taobao_fee { get; set; }
        public decimal alipay_fee { get; set; }
        public decimal weixin_fee { get; set; }
        public decimal qq_fee { get; set; }
        public decimal jingdong_fee { get; set; }
        public int jd_tmall { get; set; }
        public int jd_jingdong { get; set; }
        public int jd_taobao { get; set; }
        public int jd_weixin { get; set; }
        public int jd_qq { get; set; }
        public int jd_alipay { get; set; }
        public string pwd { get; set; }
    }
    /// <summary>
    /// 用户列表
    /// </summary>
    public class shopListlist
    {
        public int uid { get; set; }
        public int id { get; set; }
        public string name { get; set; }
        public int type { get; set; }
    }

    /// <summary>
    /// 用户列表
    /// </summary>
    public class shopList
    {
        /// <summary>
        /// Unlike the other paged classes this one has no totalPage. A page count must be derived
        /// from totalRow and pageSize, rounding up, so 45 rows at 20 per page give 3 pages.
        /// </summary>
        public bool lastPage { get; set; }
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public bool firstPage { get; set; }
        public int totalRow { get; set; }
        public shopListlist[] list { get; set; }
    }

    /// <summary>
    ///     订单列表选项数组
    /// </summary>
    public class checkOrderListList
    {
        public int uid { get; set; }
        public int game_type { get; set; }
        public int xyk_pay { get; set; }
        public string order_id { get; set; }
        public string title { get; set; }
        public int take_from { get; set; }
        public int order_status { get; set; }
        public string take_order_id { get; set; }
        /// <summary>
        /// take_price is decimal here, while the same name is a string in some quote classes below.
        /// </summary>
        public decimal take_price { get; set; }
        public int order_type { get; set; }
        public int oid { get; set; }
    }

    /// <summary>
    ///     订单列表服务器返回信息
    /// </summary>
    public class checkOrderList
    {
        public bool lastPage { get; set; }
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public bool firstPage { get; set; }
        public int totalRow { get; set; }
        /// <summary>
        /// A List rather than an array, so rows can be appended after the object is built.
        /// </summary>
        public List<checkOrderListList> list { get; set; }
    }

    /// <summary>
    ///     客户退款申请返回值
    /// </summary>
    public class refundList
    {
        public int is_check { get; set; }
        public string refund_id { get; set; }
        public int id { get; set; }
        public string remark { get; set; }
        public DateTime created_on { get; set; }
        public int oid { get; set; }
        public int issue { get; set; }
        /// <summary>
        /// issure_time is spelled as declared and is a property separate from issue. Both DateTime
        /// values default to DateTime.MinValue when unset.
        /// </summary>
        public DateTime issure_time { get; set; }
        public DateTime check_time { get; set; }
        public string eid { get; set; }
    }

    /// <summary>
    ///     编辑报价
    /// </summary>
    public class updateOrderTakeMsg
    {
        /// <summary>
        /// take_order_id/_take_order_id and take_price/_take_price are independent pairs, and
        /// setting one never touches its partner. _take_price is a string, so it needs parsing
        /// before it can be compared with take_price.
        /// </summary>
        public string take_order_id { get; set; }
        public string oid { get; set; }
        public decimal take_price { get; set; }
        public int xyk_pay { get; set; }
        public int sid { get; set; }
        public string _take_order_id { get; set; }
        public string _msg_id { get; set; }
        public string _take_price { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// take_from is a string here but an int in checkOrderListList and orderTakingListList, so
        /// moving it between these shapes needs a parse, and int.Parse throws FormatException on
        /// non-numeric text.
        /// </summary>
        public string take_from { get; set; }
    }

    /// <summary>
    ///     新增批次报价
    /// </summary>
    public class takeorderlist
    {
        public string order_id { get; set; }
        /// <summary>
        /// order_price is text, so each batch entry's price must be parsed before use as a number.
        /// </summary>
        public string order_price { get; set; }
    }

    /// <summary>
    ///     客服新增订单提交进行修改的参数
    /// </summary>
    public class NewaddOrderParameter
    {
        /// <summary>
        /// Here _take_order_id is a list of order_id/order_price pairs rather than a single string,
        /// so a whole batch fits in one field.
        /// </summary>
        public List<takeorderlist> _take_order_id { get; set; }

        public int forAuth { get; set; }
        public string haozhu { get; set; }
        public string[] initPic { get; set; }
        public int istop { get; set; }
        public int micro { get; set; }
        public string account { get; set; }
        public string account_pwd { get; set; }
        public decimal bond4eff { get; set; }
        public decimal bond4safe { get; set; }
        public string current_info { get; set; }
        public int game_area_id { get; set; }
        public int game_id { get; set; }
        public int game_server_id { get; set; }
        public int id { get; set; }
        public string linkman { get; set; }
        public string linkphone { get; set; }
        public string linkqq { get; set; }
        public string order_pwd { get; set; }
        public decimal price { get; set; }
        public string remark { get; set; }
        public string require_info { get; set; }
        public string role_name { get; set; }
        public string sms_mobphone { get; set; }
        public string sms_notice { get; set; }
        public int timelimit_days { get; set; }
        public int timelimit_hour { get; set; }
        public string title { get; set; }
        public decimal add_max_price { get; set; }
        public decimal add_price { get; set; }
        public string _take_remark { get; set; }
        public int _take_sid { get; set; }
        public int _take_take_from { get; set; }
        public string _take_orderid { get; set; }
        public int autoAddPrice { get; set; }
        /// <summary>
        /// _take_price is decimal in this class but a string in updateOrderTakeMsg, so values
        /// cannot be copied across without conversion.
        /// </summary>
        public decimal _take_price { get; set; }
        public int _take_xyk_pay { get; set; }
        public int orderType { get; set; }
        public int game_play_id { get; set; }
    }

    /// <summary>
    ///     余额确认添加
    /// </summary>
    public class addOrderTaking
    {
        public string take_from { get; set; }
        public int xyk_pay { get; set; }
        /// <summary>
        /// sid is a string here while orderTakingListList and getOrderTakeMsg hold it as an int, so
        /// "7" must become 7 when moving between them.
        /// </summary>
        public string sid { get; set; }
        public string take_order_id { get; set; }
        public decimal take_price { get; set; }
        public string remark { get; set; }
        public string oid { get; set; }
        public int type { get; set; }
    }

    /// <summary>
    ///     查看用户号码最近交易
    /// </summary>
    public class recentDeal
    {
        public int id { get; set; }
        public string title { get; set; }
        public decimal price { get; set; }
        public int game_id { get; set; }
        public string gameName { get; set; }
    }

    /// <summary>
    ///     返回/v1/orderTakeMsg界面携带参数给客户
    /// </summary>
    public class orderTakingListList
    {
        public int is_check { get; set; }
        public int sid { get; set; }
        public string remark { get; set; }
        public int issue { get; set; }
        public int xyk_pay { get; set; }
        public DateTime check_time { get; set; }
        public decimal take_price { get; set; }
        public int id { get; set; }
        public int oid { get; set; }
        public DateTime issure_time { get; set; }
        public int mid { get; set; }
        public int take_from { get; set; }
        public string take_order_id { get; set; }
    }

    /// <summary>
    ///     返回/v1/orderTakeMsg服务器返回信息给客户
    /// </summary>
    public class orderTakingList
    {
        /// <summary>
        /// takeFrom is a camel-case string on the wrapper, while each row in takeMsgs carries its
        /// own int take_from; the two are not kept in step.
        /// </summary>
        public string takeFrom { get; set; }
        public string remark { get; set; }
        public string shopName { get; set; }
        public List<orderTakingListList> takeMsgs { get; set; }
    }

    /// <summary>
    ///     编辑报价
    /// </summary>
    public class updateOrderTakeMsgCheck
    {
        /// <summary>
        /// Field for field the same as updateOrderTakeMsg, yet a separate type, so an instance of
        /// one cannot be assigned to a variable of the other.
        /// </summary>
        public string take_order_id { get; set; }
        public string oid { get; set; }
        public decimal take_price { get; set; }
        public int xyk_pay { get; set; }
        public int sid { get; set; }
        public string _take_order_id { get; set; }
        public string _msg_id { get; set; }
        public string _take_price { get; set; }
        public string remark { get; set; }
        public string take_from { get; set; }
    }

    /// <summary>
    ///     客户订单退款详情
    /// </summary>
    public class getOrderTakeMsgord
    {
        public decimal peiPrice { get; set; }
        public decimal price { get; set; }
        public string peiStr { get; set; }
        /// <summary>
        /// orderStatus is a string here but order_status in checkOrderListList is an int, so
        /// comparing them needs a conversion.
        /// </summary>
        public string orderStatus { get; set; }
        public string orderId { get; set; }
    }

    /// <summary>
    ///     更多
    /// </summary>
    public class getOrderTakeMsgmore
    {
        public int is_check { get; set; }
        /// <summary>
        /// Matches orderTakingListList except that sid is a string rather than an int.
        /// </summary>
        public string sid { get; set; }
        public string remark { get; set; }
        public int issue { get; set; }
        public int xyk_pay { get; set; }
        public DateTime check_time { get; set; }
        public decimal take_price { get; set; }
        public int id { get; set; }
        public int oid { get; set; }
        public DateTime issure_time { get; set; }
        public int mid { get; set; }
        public int take_from { get; set; }
        public string take_order_id { get; set; }
    }

    /// <summary>
    ///     退款
    /// </summary>
    public class getOrderTakeMsgrefunds
    {
        public int is_check { get; set; }
        public string refund_id { get; set; }
        public int id { get; set; }
        public string remark { get; set; }
        public DateTime created_on { get; set; }
        public int oid { get; set; }
        public int issue { get; set; }
        /// <summary>
        /// refund_price is the only field this refund row adds beyond refundList.
        /// </summary>
        public decimal refund_price { get; set; }
        public DateTime issure_time { get; set; }
        public DateTime check_time { get; set; }
        public string eid { get; set; }
    }

    /// <summary>
    ///     客户订单退款详情
    /// </summary>
    public class getOrderTakeMsg
    {
        public int is_check { get; set; }
        public int sid { get; set; }
        public string remark { get; set; }
        public int issue { get; set; }
        /// <summary>
        /// ord, more and refunds are null until assigned, so readers must check them before walking
        /// the nested data.
        /// </summary>
        public getOrderTakeMsgord ord { get; set; }
        public int xyk_pay { get; set; }
        public DateTime check_time { get; set; }
        public decimal take_price { get; set; }
        public int id { get; set; }
        public List<getOrderTakeMsgmore> more { get; set; }
        public int oid { get; set; }
        public List<getOrderTakeMsgrefunds> refunds { get; set; }
        public DateTime issure_time { get; set; }
        public int mid { get; set; }
        public int take_from { get; set; }
        public string take_order_id { get; set; }
    }

    /// <summary>
    ///     确认退款
    /// </summary>
    public class checkOrderTakeMsgrprice
    {
        /// <summary>
        /// rprice and rremark are plain values, and the class enforces no relation between the
        /// amount and the remark.
        /// </summary>
        public decimal rprice { get; set; }
        public string rremark { get; set; }
    }

    /// <summary>
    ///     确认退款
    /// </summary>
    public class checkOrderTakeMsg
    {
        public int oid { get; set; }
        public string remark { get; set; }
        public int sid { get; set; }
        public int take_from { get; set; }
        public int xyk_pay { get; set; }
        public int takeTime { get; set; }
        /// <summary>
        /// take_price and rprice are separate arrays, and nothing requires them to have equal
        /// lengths or matching positions.
        /// </summary>
        public decimal[] take_price { get; set; }
        public checkOrderTakeMsgrprice[] rprice { get; set; }
    }
}
