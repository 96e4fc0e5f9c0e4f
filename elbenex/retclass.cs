/*
 * Declares passive data classes with public members and no logic beyond four string-building
 * getters. Paged wrappers pair an array or list of row objects with lastPage, pageSize,
 * pageNumber, firstPage, totalRow and totalPage. Detail records embed order, message, picture or
 * user records as nested objects. No constructors or attributes are declared, so member names are
 * the only link to whatever keys fill them. Any member left unset keeps its default: 0, false,
 * null or DateTime.MinValue. There is no shared state and no required call order, so each instance
 * stands alone.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace elbenex
{
    /// <summary>
    /// Holds only a string result. Callers get no numeric code or message field here, so any
    /// success check has to compare the string itself.
    /// </summary>
    public class registRet
    {
        public string result { get; set; }
    }
    /// <summary>
    /// One game row with an int id and display fields. game_type is a string here, while the order
    /// records declare game_type as an int, so values from the two cannot be compared without
    /// converting one of them.
    /// </summary>
    public class getGamesRet
    {
        public int id { get; set; }
        /// <summary>
        /// Declared as a string, unlike the int game_type in gamelistlist, orderDetailRet and the
        /// other order records.
        /// </summary>
        public string game_type { get; set; }
        public int sort_num { get; set; }
        public string ico { get; set; }
        public int smt_per { get; set; }
        public int game_status { get; set; }
        public string game_name { get; set; }
    }
    /// <summary>
    /// One area row. Its game_id is a plain int, and a missing value reads as 0 rather than null.
    /// </summary>
    public class getAreasRet
    {
        public int id { get; set; }
        public string area_name { get; set; }
        public int game_id { get; set; }
        public int area_status { get; set; }
    }
    /// <summary>
    /// One server row, carrying both area_id and game_id. Its status field is named area_status,
    /// the same name getAreasRet uses.
    /// </summary>
    public class getServerRet
    {
        public string server_name { get; set; }
        public int id { get; set; }
        public int area_id { get; set; }
        public int game_id { get; set; }
        public int area_status { get; set; }
    }
    /// <summary>
    /// Has the same five members as getClass2Ret. The two remain separate types, so an instance of
    /// one cannot be assigned to the other without copying each member.
    /// </summary>
    public class getClass1Ret
    {
        public int class_status { get; set; }
        public int id { get; set; }
        /// <summary>
        /// An int, so a row with no value here reads as 0. Code that walks pre_class_id values
        /// cannot tell a missing parent from an explicit 0.
        /// </summary>
        public int pre_class_id { get; set; }
        public int game_id { get; set; }
        public string class_name { get; set; }
    }
    /// <summary>
    /// Member for member the same as getClass1Ret. It is kept as a distinct type, so changes to one
    /// do not carry over to the other.
    /// </summary>
    public class getClass2Ret
    {
        public int class_status { get; set; }
        public int id { get; set; }
        public int pre_class_id { get; set; }
        public int game_id { get; set; }
        public string class_name { get; set; }
    }
    /// <summary>
    /// A flat order row for list views, with lookup names (gameName, areaName, serverName,
    /// gameClass1Name, gameClass2Name) stored beside their numeric ids. cancelOrderRet also reuses
    /// this type for its order.
    /// </summary>
    public class gamelistlist
    {
        /// <summary>
        /// A bool, while istop and isfee beside it are ints. Flag-like members in this class do not
        /// share one representation.
        /// </summary>
        public bool ishot { get; set; }
        public int istop { get; set; }
        public int isfee { get; set; }
        public int uid { get; set; }
        public int game_type { get; set; }
        public String taker_qq { get; set; }
        public String linkqq { get; set; }
        public String remark { get; set; }
        /// <summary>
        /// A non-nullable DateTime, as are finish_time, over_time and take_time. An unset timestamp
        /// reads as DateTime.MinValue rather than null, so callers must test for that value to
        /// detect absence.
        /// </summary>
        public DateTime created_on { get; set; }
        public int game_area_id { get; set; }
        public String gameName { get; set; }
        public String order_id { get; set; }
        public int take_uid { get; set; }
        public int id { get; set; }
        public String title { get; set; }
        public String sms_mobphone { get; set; }
        /// <summary>
        /// Held as a plain string alongside order_pwd. Nothing in this class transforms either
        /// value.
        /// </summary>
        public String account_pwd { get; set; }
        public int grounding { get; set; }
        public int game_id { get; set; }
        public String current_info { get; set; }
        /// <summary>
        /// Decimal, like bond4safe and price, so money amounts keep exact base-10 fractions instead
        /// of binary floating-point rounding.
        /// </summary>
        public decimal bond4eff { get; set; }
        public String taker_phone { get; set; }
        public String order_pwd { get; set; }
        public decimal bond4safe { get; set; }
        public int sms_notice { get; set; }
        public int game_server_id { get; set; }
        public String linkphone { get; set; }
        public DateTime finish_time { get; set; }
        public int timelimit_hour { get; set; }
        public String serverName { get; set; }
        public int order_status { get; set; }
        public DateTime over_time { get; set; }
        public decimal price { get; set; }
        public String areaName { get; set; }
        public int timelimit_days { get; set; }
        public String require_info { get; set; }
        public DateTime take_time { get; set; }
        public string init_pic { get; set; }
        public string account { get; set; }
        public string linkman { get; set; }
        public string role_name { get; set; }
        public int game_class1_id { get; set; }
        public int game_class2_id { get; set; }
        public string gameClass1Name { get; set; }
        public string gameClass2Name { get; set; }
        public string nickname { get; set; }
        public int authStatus { get; set; }
        public int for_auth { get; set; }
        /// <summary>
        /// Get-only, recomputed on every read from areaName and serverName with a slash between
        /// them. For areaName "East" and serverName "S1" it gives "East/S1". C# concatenation turns
        /// a null operand into an empty string, so a null serverName gives "East/", and both null
        /// give "/".
        /// </summary>
        public string areaserver
        {
            get
            {
                return areaName + "/" + serverName;
            }
        }
        /// <summary>
        /// Get-only, built from timelimit_days, the Chinese unit character for days,
        /// timelimit_hour, and the characters for hours. Days 2 and hour 5 give "2天5小时". Zero
        /// values are still printed, so an unset order gives "0天0小时" rather than an empty string.
        /// </summary>
        public string dlsj
        {
            get
            {
                return timelimit_days + "天" + timelimit_hour + "小时";
            }
        }
        /// <summary>
        /// The last member of the row. It is an int with no derived property depending on it.
        /// </summary>
        public int micro { get; set; }
    }
    /// <summary>
    /// The page wrapper for gamelistlist rows. Unlike most wrappers here, it uses a List rather
    /// than an array.
    /// </summary>
    public class gamelistRet
    {
        /// <summary>
        /// A public field, not a property; Json.NET binds public fields as well as properties by
        /// default. It stays null when nothing assigns it, so callers should check it before
        /// iterating.
        /// </summary>
        public List<gamelistlist> list;
        public bool lastPage { get; set; }
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public bool firstPage { get; set; }
        public int totalRow { get; set; }
        public int totalPage { get; set; }
    }
    /// <summary>
    /// Single-order detail. It shares most members with gamelistlist but has no gameName, areaName
    /// or serverName, and so has no areaserver or dlsj getters. It adds the outer_* members,
    /// inAppeal, add_price, add_max_price and order_type.
    /// </summary>
    public class orderDetailRet
    {
        public int istop { get; set; }
        public int uid { get; set; }
        public int game_type { get; set; }
        public String taker_qq { get; set; }
        public String linkqq { get; set; }
        public String remark { get; set; }
        public DateTime created_on { get; set; }
        public int game_area_id { get; set; }
        public String order_id { get; set; }
        public int take_uid { get; set; }
        public int id { get; set; }
        public String title { get; set; }
        public String sms_mobphone { get; set; }
        public String account_pwd { get; set; }
        public int grounding { get; set; }
        public int game_id { get; set; }
        public String current_info { get; set; }
        public decimal bond4eff { get; set; }
        public String taker_phone { get; set; }
        public String order_pwd { get; set; }
        public decimal bond4safe { get; set; }
        public int sms_notice { get; set; }
        public int game_server_id { get; set; }
        public String linkphone { get; set; }
        public DateTime finish_time { get; set; }
        public int timelimit_hour { get; set; }
        public int order_status { get; set; }
        public DateTime over_time { get; set; }
        public decimal price { get; set; }
        public int timelimit_days { get; set; }
        public String require_info { get; set; }
        public DateTime take_time { get; set; }
        public string init_pic { get; set; }
        public string account { get; set; }
        public string linkman { get; set; }
        public string role_name { get; set; }
        /// <summary>
        /// outer_peiprice, outer_price, outer_puber and outer_id appear together here, in
        /// orderListList and in querymx, with the same types in each.
        /// </summary>
        public decimal outer_peiprice { get; set; }
        public string outer_puber { get; set; }
        public decimal outer_price { get; set; }
        public string outer_id { get; set; }
        public int game_class1_id { get; set; }
        public int game_class2_id { get; set; }
        public string gameClass1Name { get; set; }
        public string gameClass2Name { get; set; }
        public bool inAppeal { get; set; }
        public decimal add_price { get; set; }
        public decimal add_max_price { get; set; }
        public int order_type { get; set; }
    }
    /// <summary>
    /// Both values are strings, not numbers. Any arithmetic on them needs an explicit parse, and
    /// that parse should use a fixed culture so that "0.5" does not depend on the machine's decimal
    /// separator.
    /// </summary>
    public class withdrawConfigRet
    {
        public string wdFee { get; set; }
        public string wdFeePer { get; set; }
    }
    /// <summary>
    /// One bank card row tied to a user through uid.
    /// </summary>
    public class getUserBanksRet
    {
        public int uid { get; set; }
        public int id { get; set; }
        public string open_bank { get; set; }
        public string bank_name { get; set; }
        public int bank_status { get; set; }
        public DateTime created_on { get; set; }
        public string true_name { get; set; }
        /// <summary>
        /// card_no is a string, so leading zeros and long digit runs survive intact where an int or
        /// long would drop the zeros or overflow.
        /// </summary>
        public string card_no { get; set; }
    }
    /// <summary>
    /// Shares exactly its ten members with inSelfCancelRet and inAppealRet. Here reply is an int,
    /// whereas addTimeListmx declares reply as a string, so the two cannot be read interchangeably.
    /// </summary>
    public class AddTimeRet
    {
        public int uid { get; set; }
        public int id { get; set; }
        public int result { get; set; }
        public int touid { get; set; }
        public int days { get; set; }
        public DateTime created_on { get; set; }
        public int hours { get; set; }
        public int oid { get; set; }
        public int reply { get; set; }
        public String msg { get; set; }
    }
    /// <summary>
    /// Has the same members and types as AddTimeRet, kept as its own type.
    /// </summary>
    public class inSelfCancelRet
    {
        public int uid { get; set; }
        public int id { get; set; }
        public int result { get; set; }
        public int touid { get; set; }
        public int days { get; set; }
        public DateTime created_on { get; set; }
        public int hours { get; set; }
        public int oid { get; set; }
        public int reply { get; set; }
        public String msg { get; set; }
    }
    /// <summary>
    /// Has the same members and types as AddTimeRet and inSelfCancelRet.
    /// </summary>
    public class inAppealRet
    {
        public int uid { get; set; }
        public int id { get; set; }
        public int result { get; set; }
        public int touid { get; set; }
        public int days { get; set; }
        public DateTime created_on { get; set; }
        public int hours { get; set; }
        public int oid { get; set; }
        public int reply { get; set; }
        public String msg { get; set; }
    }
    /// <summary>
    /// A single message with sender uid, receiver to_uid and order oid. orderListList embeds one as
    /// lastMess.
    /// </summary>
    public class lastMessret
    {
        public int uid { get; set; }
        public int id { get; set; }
        public int to_uid { get; set; }
        public DateTime created_on { get; set; }
        public int oid { get; set; }
        public String mess { get; set; }
    }
    /// <summary>
    /// An order row as shown in order lists. Beyond the gamelistlist-style fields it nests a
    /// lastMessret and an AddTimeRet, and adds the inAppeal and inSelfCancel flags. seeappealRet
    /// and topicRet also reuse it as their order.
    /// </summary>
    public class orderListList
    {
        public int istop { get; set; }
        public int uid { get; set; }
        public int game_type { get; set; }
        public String taker_qq { get; set; }
        /// <summary>
        /// A string, not a number, so no duration arithmetic can be done on it without parsing.
        /// </summary>
        public String shengyu { get; set; }
        public String linkqq { get; set; }
        public String remark { get; set; }
        public DateTime created_on { get; set; }
        public int game_area_id { get; set; }
        public int block { get; set; }
        public String gameName { get; set; }
        public String order_id { get; set; }
        public int take_uid { get; set; }
        public int id { get; set; }
        public String title { get; set; }
        public String sms_mobphone { get; set; }
        public String account_pwd { get; set; }
        public int grounding { get; set; }
        public int game_id { get; set; }
        public DateTime accept_time { get; set; }
        public String current_info { get; set; }
        /// <summary>
        /// A nested object that is null when the row carries no message. Any code that reads
        /// lastMess.mess must check for null first.
        /// </summary>
        public lastMessret lastMess { get; set; }
        public decimal bond4eff { get; set; }
        public String taker_phone { get; set; }
        public String order_pwd { get; set; }
        public decimal bond4safe { get; set; }
        public int sms_notice { get; set; }
        public int game_server_id { get; set; }
        public String linkphone { get; set; }
        public DateTime finish_time { get; set; }
        public bool inAppeal { get; set; }
        public int timelimit_hour { get; set; }
        public String serverName { get; set; }
        public int order_status { get; set; }
        public DateTime over_time { get; set; }
        public decimal price { get; set; }
        public String areaName { get; set; }
        public int timelimit_days { get; set; }
        public String require_info { get; set; }
        public DateTime take_time { get; set; }
        public bool inSelfCancel { get; set; }
        public string init_pic { get; set; }
        public string account { get; set; }
        public string linkman { get; set; }
        public string role_name { get; set; }
        /// <summary>
        /// A nested AddTimeRet that is null when absent, just like lastMess.
        /// </summary>
        public AddTimeRet AddTime { get; set; }
        public string outer_id { get; set; }
        public decimal outer_price { get; set; }
        public string outer_puber { get; set; }
        public decimal outer_peiprice { get; set; }
        public int game_class1_id { get; set; }
        public int game_class2_id { get; set; }
        public string gameClass1Name { get; set; }
        public string gameClass2Name { get; set; }
        public int orderSign { get; set; }
        public decimal add_price { get; set; }
        public decimal add_max_price { get; set; }
        /// <summary>
        /// Same rule as in gamelistlist: areaName + "/" + serverName, with a null side becoming an
        /// empty string. For example, "North" with null gives "North/".
        /// </summary>
        public string areaserver
        {
            get
            {
                return areaName + "/" + serverName;
            }
        }
        /// <summary>
        /// Same format as in gamelistlist. For example, days 0 and hour 12 give "0天12小时".
        /// </summary>
        public string dlsj
        {
            get
            {
                return timelimit_days + "天" + timelimit_hour + "小时";
            }
        }
    }
    /// <summary>
    /// The page wrapper for orderListList rows.
    /// </summary>
    public class orderListRet
    {

        /// <summary>
        /// A public array field that is null when unassigned. The paging counts sit beside it and
        /// are not derived from its length.
        /// </summary>
        public orderListList[]
        list;
        public bool lastPage { get; set; }
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public bool firstPage { get; set; }
        public int totalRow { get; set; }
        public int totalPage { get; set; }
    }
    /// <summary>
    /// The order snapshot embedded in an appeal. It carries taker details (takerNickname,
    /// takerTruename, takerMob) and inRequireTime, but has no shengyu. Apart from shengyu, it
    /// matches messageListoneorder.
    /// </summary>
    public class appealsListorder
    {
        public int uid { get; set; }
        public int istop { get; set; }
        public int game_type { get; set; }
        public String taker_qq { get; set; }
        public String remark { get; set; }
        public String linkqq { get; set; }
        public DateTime created_on { get; set; }
        public int game_area_id { get; set; }
        public String gameName { get; set; }
        public String order_id { get; set; }
        public int take_uid { get; set; }
        public int id { get; set; }
        public String title { get; set; }
        public String sms_mobphone { get; set; }
        public String account_pwd { get; set; }
        public String takerNickname { get; set; }
        public int grounding { get; set; }
        public int game_id { get; set; }
        public bool inRequireTime { get; set; }
        public DateTime accept_time { get; set; }
        public String current_info { get; set; }
        public String takerTruename { get; set; }
        public decimal bond4eff { get; set; }
        public String taker_phone { get; set; }
        public String order_pwd { get; set; }
        public decimal bond4safe { get; set; }
        public int sms_notice { get; set; }
        public int game_server_id { get; set; }
        public String linkphone { get; set; }
        public DateTime finish_time { get; set; }
        public bool inAppeal { get; set; }
        public int timelimit_hour { get; set; }
        public String serverName { get; set; }
        public String takerMob { get; set; }
        public int order_status { get; set; }
        public DateTime over_time { get; set; }
        public decimal price { get; set; }
        public String areaName { get; set; }
        public string require_info { get; set; }
        public int timelimit_days { get; set; }
        public DateTime take_time { get; set; }
        public bool inSelfCancel { get; set; }
        public string account { get; set; }
        public string init_pic { get; set; }
        public string linkman { get; set; }
        public string role_name { get; set; }
    }
    /// <summary>
    /// One appeal row. It holds up to three picture strings (pic1 to pic3), the decimal settlement
    /// amounts (last_price, last_eff_price, last_safe_price, counter_fee) and a nested
    /// appealsListorder.
    /// </summary>
    public class appealsListList
    {
        public int uid { get; set; }
        public int result { get; set; }
        public DateTime created_on { get; set; }
        public decimal last_price { get; set; }
        public decimal last_eff_price { get; set; }
        public decimal counter_fee { get; set; }
        public int new_msg { get; set; }
        public int id { get; set; }
        public String content { get; set; }
        public string pic1 { get; set; }
        public String title { get; set; }
        public int touid { get; set; }
        /// <summary>
        /// Null when absent, so reading order.title needs a null check first.
        /// </summary>
        public appealsListorder order { get; set; }
        public int oid { get; set; }
        public DateTime deal_over_time { get; set; }
        public string last_deal_admin { get; set; }
        public int deal_admin_id { get; set; }
        public string pic3 { get; set; }
        public decimal last_safe_price { get; set; }
        public string pic2 { get; set; }
        public DateTime deal_time { get; set; }
    }
    /// <summary>
    /// The page wrapper for appealsListList rows.
    /// </summary>
    public class appealsRet
    {
        public appealsListList[]
        list;
        public bool lastPage { get; set; }
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public bool firstPage { get; set; }
        public int totalRow { get; set; }
        public int totalPage { get; set; }
    }
    /// <summary>
    /// One help article with its content inline and a cid int.
    /// </summary>
    public class helpList
    {
        public String content { get; set; }
        public int id { get; set; }
        public String title { get; set; }
        public int h_status { get; set; }
        public DateTime created_on { get; set; }
        public int admin_id { get; set; }
        public int cid { get; set; }
    }
    /// <summary>
    /// The page wrapper for helpList rows. The list is a public array field that is null when
    /// unset.
    /// </summary>
    public class helpRet
    {
        public helpList[]
        list;
        public bool lastPage { get; set; }
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public bool firstPage { get; set; }
        public int totalRow { get; set; }
        public int totalPage { get; set; }
    }
    /// <summary>
    /// A block of int counters for one uid. Each name pairs a gzs_ or wj_ prefix with an outcome
    /// and a period suffix (week, month, 3month, 3monago), plus _times totals and gzs_ score
    /// fields. Every counter is an int, so an absent one reads as 0.
    /// </summary>
    public class userEvalRet
    {
        public int uid { get; set; }
        public int gzs_nomal_3month { get; set; }
        public int wj_nomal_3month { get; set; }
        public int wj_bad_week { get; set; }
        public int gzs_bad_week { get; set; }
        public int gzs_good_week { get; set; }
        public int gzs_eff_score { get; set; }
        public int wj_eva_times { get; set; }
        public int gzs_bad_times { get; set; }
        public int wj_bad_3month { get; set; }
        public int gzs_bad_month { get; set; }
        public int gzs_safe_score { get; set; }
        public int gzs_bad_3monago { get; set; }
        public int id { get; set; }
        public int wj_good_week { get; set; }
        public int wj_bad_times { get; set; }
        public int gzs_nomal_3monago { get; set; }
        public int gzs_good_times { get; set; }
        public int gzs_good_3month { get; set; }
        public int gzs_good_3monago { get; set; }
        public int gzs_serv_score { get; set; }
        public int gzs_bad_3month { get; set; }
        public int gzs_eva_times { get; set; }
        public int wj_good_times { get; set; }
        public int gzs_nomal_month { get; set; }
        public int wj_nomal_week { get; set; }
        public int wj_nomal_month { get; set; }
        public int wj_bad_month { get; set; }
        public int wj_bad_3monago { get; set; }
        public int gzs_good_month { get; set; }
        public int wj_good_3month { get; set; }
        public int gzs_nomal_week { get; set; }
        public int wj_good_month { get; set; }
        public int wj_good_3monago { get; set; }
        public int wj_nomal_3monago { get; set; }
    }
    /// <summary>
    /// The cancellation record nested in cancelOrderRet as sc. It holds the decimal amounts
    /// pay_bond and pay_price, and who_pay_fee is an int.
    /// </summary>
    public class cancelOrderallsc
    {
        public int c_status { get; set; }
        public int uid { get; set; }
        public int id { get; set; }
        public decimal pay_bond { get; set; }
        public int touid { get; set; }
        public DateTime created_on { get; set; }
        public int oid { get; set; }
        public int who_pay_fee { get; set; }
        public decimal pay_price { get; set; }
    }
    /// <summary>
    /// Bundles a cancellation: the order as a gamelistlist (so areaserver and dlsj are available),
    /// the sc record, and two string-to-string maps. The maps are null when unset, so they need
    /// checks before lookup.
    /// </summary>
    public class cancelOrderRet
    {
        /// <summary>
        /// Keys and values are both strings, so numeric status codes have to be looked up in their
        /// string form, for example "3" rather than 3.
        /// </summary>
        public Dictionary<string, String> allStatus { get; set; }
        public gamelistlist order { get; set; }
        public cancelOrderallsc sc { get; set; }
        public Dictionary<string, String> orderStatus { get; set; }
    }
    /// <summary>
    /// One piece of appeal evidence. It has a single pic string, where appealpar has pic1 to pic3.
    /// </summary>
    public class evispar
    {
        public string content { get; set; }
        public int uid { get; set; }
        public int id { get; set; }
        public DateTime created_on { get; set; }
        public int admin_id { get; set; }
        public string pic { get; set; }
        public int aid { get; set; }
    }
    /// <summary>
    /// The appeal header used by seeappealRet. It has appealsListList's core fields but no money
    /// amounts, order object or last_deal_admin.
    /// </summary>
    public class appealpar
    {
        public string pic1 { get; set; }
        public string content { get; set; }
        public int uid { get; set; }
        public int id { get; set; }
        public int result { get; set; }
        public String title { get; set; }
        public int touid { get; set; }
        public DateTime created_on { get; set; }
        public int oid { get; set; }
        public DateTime deal_over_time { get; set; }
        public int new_msg { get; set; }
        public int deal_admin_id { get; set; }
        public string pic3 { get; set; }
        public DateTime deal_time { get; set; }
        public string pic2 { get; set; }
    }
    /// <summary>
    /// The appeal view: an evidence array, the order as an orderListList, the appeal header and a
    /// status map. Any of the four may be null.
    /// </summary>
    public class seeappealRet
    {
        public evispar[] evis { get; set; }
        public orderListList order { get; set; }
        public appealpar appeal { get; set; }
        public Dictionary<string, String> orderStatus { get; set; }
    }
    /// <summary>
    /// One picture row tied to order oid and user uid.
    /// </summary>
    public class picsret
    {
        public int uid { get; set; }
        public int id { get; set; }
        public DateTime created_on { get; set; }
        public int oid { get; set; }
        public string url { get; set; }
    }
    /// <summary>
    /// Pairs a picture array with an orderListList. Both are properties that are null when unset.
    /// </summary>
    public class topicRet
    {
        public picsret[] pics { get; set; }
        public orderListList order { get; set; }
    }
    /// <summary>
    /// One notice. islink is an int, and the full content is inline.
    /// </summary>
    public class noticeRet
    {
        public int islink { get; set; }
        public string content { get; set; }
        public int id { get; set; }
        public string title { get; set; }
        public int n_status { get; set; }
        public DateTime created_on { get; set; }
        public int admin_id { get; set; }
    }
    /// <summary>
    /// Same paging shape as the other wrappers, except that list is a property rather than a public
    /// field.
    /// </summary>
    public class noticlistRet
    {
        public bool lastPage { get; set; }
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public bool firstPage { get; set; }
        public noticeRet[] list { get; set; }
        public int totalRow { get; set; }
        public int totalPage { get; set; }
    }
    /// <summary>
    /// Has exactly the shape of noticlistRet, and its list also holds noticeRet items, not helpList
    /// or topic-specific rows.
    /// </summary>
    public class topicList
    {
        public bool lastPage { get; set; }
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public bool firstPage { get; set; }
        public noticeRet[] list { get; set; }
        public int totalRow { get; set; }
        public int totalPage { get; set; }
    }
    /// <summary>
    /// A user profile holding decimal balances (amount, blocked_amount, active_amount), fob_* int
    /// flags with matching reason strings, and plain pwd and pay_pwd strings. No relation between
    /// the balances is computed here.
    /// </summary>
    public class userinfoRet
    {
        public int fob_withdraw { get; set; }
        public String fob_jd_reason { get; set; }
        public int safe_retreat_pub { get; set; }
        public String remark { get; set; }
        public String truename { get; set; }
        public DateTime created_on { get; set; }
        /// <summary>
        /// An int, while its sibling reasons fob_jd_reason, fob_w_reason and fob_pub_reason are
        /// strings.
        /// </summary>
        public int fob_reason { get; set; }
        public int kefu_retreat_pub { get; set; }
        public DateTime today_active { get; set; }
        public String id_card { get; set; }
        public decimal amount { get; set; }
        public int id { get; set; }
        public int safe_retreat_take { get; set; }
        public String pay_pwd { get; set; }
        public int kefu_retreat_take { get; set; }
        public String qq { get; set; }
        public decimal blocked_amount { get; set; }
        public String fob_w_reason { get; set; }
        /// <summary>
        /// Named icon here, but messageListonetoUser names the same kind of member ico. The two
        /// types are not interchangeable.
        /// </summary>
        public string icon { get; set; }
        public String nickname { get; set; }
        public int total_takes { get; set; }
        public int fob_jd { get; set; }
        public int user_status { get; set; }
        public decimal active_amount { get; set; }
        public String sign { get; set; }
        public String fob_pub_reason { get; set; }
        public String pwd { get; set; }
        public int fob_pub { get; set; }
        public String email { get; set; }
        public int nickname_flag { get; set; }
        public int today_times { get; set; }
        public int total_pubs { get; set; }
        public String mobphone { get; set; }
    }
    /// <summary>
    /// The order snapshot used in message and add-time records. It matches appealsListorder plus a
    /// shengyu string.
    /// </summary>
    public class messageListoneorder
    {
        public int uid { get; set; }
        public int istop { get; set; }
        public int game_type { get; set; }
        public String taker_qq { get; set; }
        public String shengyu { get; set; }
        public String remark { get; set; }
        public String linkqq { get; set; }
        public DateTime created_on { get; set; }
        public int game_area_id { get; set; }
        public String gameName { get; set; }
        public String order_id { get; set; }
        public int take_uid { get; set; }
        public int id { get; set; }
        public String title { get; set; }
        public String sms_mobphone { get; set; }
        public String account_pwd { get; set; }
        public String takerNickname { get; set; }
        public int grounding { get; set; }
        public int game_id { get; set; }
        public bool inRequireTime { get; set; }
        public DateTime accept_time { get; set; }
        public String current_info { get; set; }
        public String takerTruename { get; set; }
        public decimal bond4eff { get; set; }
        public String taker_phone { get; set; }
        public String order_pwd { get; set; }
        public decimal bond4safe { get; set; }
        public int sms_notice { get; set; }
        public int game_server_id { get; set; }
        public String linkphone { get; set; }
        public DateTime finish_time { get; set; }
        public bool inAppeal { get; set; }
        public int timelimit_hour { get; set; }
        public String serverName { get; set; }
        public String takerMob { get; set; }
        public int order_status { get; set; }
        public DateTime over_time { get; set; }
        public decimal price { get; set; }
        public String areaName { get; set; }
        public String require_info { get; set; }
        public int timelimit_days { get; set; }
        public DateTime take_time { get; set; }
        public bool inSelfCancel { get; set; }
        public string account { get; set; }
        public string init_pic { get; set; }
        public string linkman { get; set; }
        public string role_name { get; set; }
    }
    /// <summary>
    /// A reduced user view used for both ends of a message. It has no balances or flags.
    /// </summary>
    public class messageListonetoUser
    {
        public string sign { get; set; }
        public int id { get; set; }
        public string ico { get; set; }
        public String nickname { get; set; }
        public String truename { get; set; }
        public DateTime created_on { get; set; }
        public String id_card { get; set; }
        public String mobphone { get; set; }
    }
    /// <summary>
    /// One message, with user and toUser both typed as messageListonetoUser. Either may be null
    /// when unset, alongside the plain uid and to_uid ints.
    /// </summary>
    public class messageListoneRet
    {
        public int uid { get; set; }
        public int id { get; set; }
        public int to_uid { get; set; }
        public messageListoneorder order { get; set; }
        public messageListonetoUser toUser { get; set; }
        public DateTime created_on { get; set; }
        public int oid { get; set; }
        public String mess { get; set; }
        public messageListonetoUser user { get; set; }
    }
    /// <summary>
    /// One add-time entry with its order nested. It shares AddTimeRet's fields, but reply is a
    /// string here rather than an int.
    /// </summary>
    public class addTimeListmx
    {
        public int uid { get; set; }
        public int id { get; set; }
        public int result { get; set; }
        public int touid { get; set; }
        public messageListoneorder order { get; set; }
        public int days { get; set; }
        public DateTime created_on { get; set; }
        public int hours { get; set; }
        public int oid { get; set; }
        /// <summary>
        /// A string here, whereas AddTimeRet, inSelfCancelRet and inAppealRet declare reply as an
        /// int.
        /// </summary>
        public String reply { get; set; }
        public String msg { get; set; }
    }
    /// <summary>
    /// The page wrapper for addTimeListmx rows. The list is a public array field.
    /// </summary>
    public class addTimeListRet
    {
        public addTimeListmx[]
        list;
        public bool lastPage { get; set; }
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public bool firstPage { get; set; }
        public int totalRow { get; set; }
        public int totalPage { get; set; }
    }
    /// <summary>
    /// Every member is a string, including id and oid. Comparing these with the int ids used
    /// elsewhere needs a conversion. It has both url and localurl members.
    /// </summary>
    public class getgonggaoRet
    {
        public string id { get; set; }
        public string title { get; set; }
        public string url { get; set; }
        public string oid { get; set; }
        public string localurl { get; set; }
    }
    /// <summary>
    /// All members are strings, including id. cate is kept as text.
    /// </summary>
    public class gethelpRet
    {
        public string id { get; set; }
        public string cate { get; set; }
        public string title { get; set; }
        public string content { get; set; }
    }
    /// <summary>
    /// All members are strings, including id.
    /// </summary>
    public class getmaingonggaoRet
    {
        public string id { get; set; }
        public string title { get; set; }
        public string content { get; set; }
    }
    /// <summary>
    /// One row in queryOuterRet.data. It pairs the outer_* fields with price, last_price and the
    /// local order_id.
    /// </summary>
    public class querymx
    {
        public int id { get; set; }
        public decimal outer_peiprice { get; set; }
        public string title { get; set; }
        public decimal price { get; set; }
        public string outer_puber { get; set; }
        public decimal outer_price { get; set; }
        public string outer_id { get; set; }
        public DateTime created_on { get; set; }
        public decimal last_price { get; set; }
        public string order_id { get; set; }
        public int take_uid { get; set; }
    }
    /// <summary>
    /// An int result with a data array. data is null when unset, so check it before reading its
    /// length.
    /// </summary>
    public class queryOuterRet
    {
        public int result { get; set; }
        public querymx[] data { get; set; }
    }
    /// <summary>
    /// Two strings, result and url. Any success test compares result as text.
    /// </summary>
    public class wxPayclass
    {
        public string result { get; set; }
        public string url { get; set; }
    }
}
