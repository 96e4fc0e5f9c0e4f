// Stand-in for the marketplace back end, not the real server: negotiation, appeals, evaluations,
// notices, money (which it answers unpaid: nothing it says moves money), outer orders, staff,
// blacklist, customer-service and order-taking calls, kept in memory beside some data of its own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace stub
{
    public partial class Backend
    {
        readonly List<JObject> selfCancels = new List<JObject>();
        readonly List<JObject> timeLimits = new List<JObject>() { Row(1, new { oid = 1, uid = 2, touid = 1, days = 1, hours = 0, msg = "多给一天", result = 1, reply = "好" }), Row(2, new { oid = 2, uid = 2, touid = 1, days = 0, hours = 12, msg = "晚上再打", result = 2, reply = "不行" }) };
        readonly List<JObject> appeals = new List<JObject>() { Row(1, new { oid = 1, uid = 2, touid = 1, title = "账号被封", content = "打完被封号", result = 1, new_msg = 0 }), Row(2, new { oid = 2, uid = 1, touid = 2, title = "未按时完成", content = "超时两天", result = 2, new_msg = 1 }) };
        readonly List<JObject> evidences = new List<JObject>();
        readonly Dictionary<int, List<int>> scores = new Dictionary<int, List<int>>();
        readonly HashSet<string> alipayNos = new HashSet<string>();
        readonly List<JObject> jobs = new List<JObject>() { Row(1, new { uid = 1, name = "客服", permission = "1,2", status = 0 }), Row(2, new { uid = 1, name = "代练专员", permission = "3", status = 0 }) };
        readonly List<JObject> employees = new List<JObject>() { Row(1, new { uid = 1, name = "kefu01", true_name = "张三", mobphone = "13600000001", id_card = "110101199001011234", permit_id = 1, status = 0 }), Row(2, new { uid = 1, name = "dl01", true_name = "李四", mobphone = "13600000002", id_card = "110101199001015678", permit_id = 2, status = 0 }) };
        readonly List<JObject> blacks = new List<JObject>() { Row(1, new { uid = 1, blackuid = 7, blackNickname = "坏买家", blackMobphone = "13500000007", blackQQ = "70007" }), Row(2, new { uid = 1, blackuid = 8, blackNickname = "跑单号", blackMobphone = "13500000008", blackQQ = "80008" }) };
        readonly List<JObject> shops = new List<JObject>() { Row(1, new { uid = 1, name = "演示淘宝店", type = 1 }), Row(2, new { uid = 1, name = "演示京东店", type = 2 }) };
        readonly List<JObject> refunds = new List<JObject>();
        JObject config = JObject.FromObject(new { id = 1, uid = 1, open = 1, tmall_fee = 0.05M, taobao_fee = 0.05M, alipay_fee = 0.01M, weixin_fee = 0.01M, qq_fee = 0.02M, jingdong_fee = 0.04M, jd_tmall = 1, jd_taobao = 1, jd_alipay = 1, jd_weixin = 1, jd_qq = 0, jd_jingdong = 0 });

        static readonly JObject[] Notices = Enumerable.Range(1, 12).Select(i => Row(i, new { title = "公告" + i, content = "第" + i + "条公告的内容", islink = 0, n_status = 0, admin_id = 1 })).ToArray();
        static readonly JObject[] Helps = Enumerable.Range(1, 12).Select(i => Row(i, new { title = "帮助" + i, content = "第" + i + "条帮助的内容", h_status = 0, admin_id = 1, cid = i % 2 + 1 })).ToArray();
        static readonly JObject[] Permissions = { JObject.FromObject(new { id = 1, name = "发单", pid = "0" }), JObject.FromObject(new { id = 2, name = "审核", pid = "1" }), JObject.FromObject(new { id = 3, name = "接单记录", pid = "1" }), JObject.FromObject(new { id = 4, name = "资金", pid = "0" }) };
        static readonly object[] Outers = {
            new { tp = 1, id = 1, order_id = "TB001", title = "淘宝单一", price = 100M, last_price = 90M, outer_id = "tb-1", outer_puber = "淘宝买家", outer_price = 120M, outer_peiprice = 0M, take_uid = 2, created_on = new DateTime(2026, 12, 1) },
            new { tp = 1, id = 2, order_id = "TB002", title = "淘宝单二", price = 60M, last_price = 60M, outer_id = "tb-2", outer_puber = "淘宝买家", outer_price = 80M, outer_peiprice = 0M, take_uid = 2, created_on = new DateTime(2026, 12, 5) },
            new { tp = 1, id = 3, order_id = "TB003", title = "淘宝单三", price = 70M, last_price = 70M, outer_id = "tb-3", outer_puber = "淘宝买家", outer_price = 90M, outer_peiprice = 0M, take_uid = 2, created_on = new DateTime(2026, 11, 1) },
            new { tp = 2, id = 4, order_id = "JD001", title = "京东单一", price = 50M, last_price = 45M, outer_id = "jd-1", outer_puber = "京东买家", outer_price = 66M, outer_peiprice = 5M, take_uid = 3, created_on = new DateTime(2026, 12, 2) },
            new { tp = 0, id = 5, order_id = "DL0005", title = "平台单一", price = 30M, last_price = 30M, outer_id = "", outer_puber = "", outer_price = 0M, outer_peiprice = 0M, take_uid = 4, created_on = new DateTime(2026, 12, 3) } };

        static JObject Row(int id, object fields)
        {
            JObject row = JObject.FromObject(fields);
            row["id"] = id;
            row["created_on"] = new DateTime(2026, 12, 1).AddDays(id);
            return row;
        }

        JObject Add(List<JObject> rows, object fields)
        {
            JObject row = JObject.FromObject(fields);
            row["id"] = ++nextId;
            row["created_on"] = DateTime.Now;
            rows.Add(row);
            return row;
        }

        static JObject Find(IEnumerable<JObject> rows, Request r, string field)
        {
            return rows.FirstOrDefault(m => m["id"].ToString() == r.Form[field]);
        }

        // The escapes of that server: every non-ASCII char as \uXXXX and every / as \/.
        static string Escaped(object o)
        {
            return JsonConvert.SerializeObject(o, new JsonSerializerSettings() { DateFormatString = "yyyy-MM-ddTHH:mm:ss", StringEscapeHandling = StringEscapeHandling.EscapeNonAscii }).Replace("/", "\\/");
        }

        void AddMore()
        {
            // negotiation and time limits
            OnOrder("/api/addCancelOrder", "err", (r, o) =>
            {
                Add(selfCancels, new { oid = o["id"], uid = r.User.Id, touid = o["take_uid"], who_pay_fee = Int(r, "selfCancel.who_pay_fee"), pay_price = Value(r.Form["selfCancel.pay_price"]), pay_bond = Value(r.Form["selfCancel.pay_bond"]), c_status = 0 });
                return Result("succ");
            }, "selfCancel.oid");
            routes["/api/confirmSc"] = r =>
            {
                JObject sc = Find(selfCancels, r, "sid");
                if (sc == null || (int)sc["c_status"] != 0) return Result("status_err");
                if (r.Form["p"] != r.User.PayPwd) return Result("perr");
                sc["c_status"] = Int(r, "v") == 1 ? 1 : 2;
                return Result("succ");
            };
            routes["/api/cancelSc"] = r => selfCancels.RemoveAll(s => s["oid"].ToString() == r.Form["oid"] && (int)s["c_status"] == 0) > 0 ? Result("succ") : Result("err");
            OnOrder("/api/addLimitTime", "err", (r, o) =>
            {
                Add(timeLimits, new { oid = o["id"], uid = r.User.Id, touid = o["take_uid"], days = Int(r, "orderAddTime.days"), hours = Int(r, "orderAddTime.hours"), msg = r.Form["orderAddTime.msg"], result = 0, reply = "" });
                return Result("succ");
            }, "orderAddTime.oid");
            routes["/api/confirmAt"] = r =>
            {
                JObject at = timeLimits.LastOrDefault(t => t["oid"].ToString() == r.Form["oid"] && (int)t["result"] == 0);
                if (at == null || (r.Form["v"] != "0" && r.Form["v"] != "1")) return Result("err");
                at["result"] = Int(r, "v") == 1 ? 1 : 2;
                at["reply"] = r.Form["reply"];
                return Result("succ");
            };
            routes["/api/cancelAt"] = r => timeLimits.RemoveAll(t => t["oid"].ToString() == r.Form["oid"] && (int)t["result"] == 0) > 0 ? Result("succ") : Result("err");
            routes["/api/addTimeList"] = r => Page(timeLimits.Where(t => r.Form["oid"] == null || t["oid"].ToString() == r.Form["oid"]).Select(t => WithOrder(t)), Int(r, "pageNo"));

            // appeals
            OnOrder("/api/addappeal", "error", (r, o) =>
            {
                JObject appeal = Add(appeals, new { oid = o["id"], uid = r.User.Id, touid = o["take_uid"], title = r.Form["appeal.title"], content = r.Form["appeal.content"], result = 0, new_msg = 0 });
                foreach (UploadedFile f in r.Files) appeal[f.Field] = f.FileName;
                o["inAppeal"] = true;
                return Result("succ");
            }, "appeal.oid");
            routes["/api/appeals"] = r => Page(appeals.Select(a => WithOrder(a)).Reverse(), Int(r, "pageNo"));
            routes["/api/seeappeal"] = r =>
            {
                JObject appeal = Find(appeals, r, "aid");
                return appeal == null ? null : new { appeal = appeal, order = OrderOf(appeal), evis = evidences.Where(e => e["aid"].ToString() == r.Form["aid"]), orderStatus = Statuses };
            };
            routes["/api/addevidence"] = r =>
            {
                JObject appeal = Find(appeals, r, "appealEvi.aid");
                if (appeal == null) return Result("err");
                if ((int)appeal["result"] != 0) return Result("over");
                Add(evidences, new { aid = appeal["id"], uid = r.User.Id, admin_id = 0, content = r.Form["appealEvi.content"], pic = r.Files.Select(f => f.FileName).FirstOrDefault() });
                return Result("succ");
            };
            routes["/api/cancelAppeal"] = r =>
            {
                JObject appeal = Find(appeals, r, "aid");
                if (appeal == null || (int)appeal["result"] != 0) return Result("err");
                appeal["result"] = 3;
                if (OrderOf(appeal) != null) OrderOf(appeal)["inAppeal"] = false;
                return Result("succ");
            };

            // evaluations: a score of 1 to 5 counts for the order's taker, 4 and up good, 3 normal
            OnOrder("/api/addEval", "err", (r, o) =>
            {
                int score = Int(r, "evaluation.score");
                if (score < 1 || score > 5) return Result("over");
                if ((r.Form["evaluation.content"] ?? "").Length > 128) return Result("lenerr");
                int taker = (int)o["take_uid"];
                if (!scores.ContainsKey(taker)) scores[taker] = new List<int>();
                scores[taker].Add(score);
                return Result("succ");
            }, "evaluation.oid");
            OnOrder("/api/topic", "err", (r, o) => new { order = o, pics = pics.Where(p => p["oid"].ToString() == o["id"].ToString()) });
            routes["/api/userEval"] = r =>
            {
                List<int> mine = scores.ContainsKey(r.User.Id) ? scores[r.User.Id] : new List<int>();
                int good = mine.Count(s => s >= 4), normal = mine.Count(s => s == 3), bad = mine.Count(s => s <= 2), avg = mine.Count == 0 ? 0 : (int)Math.Round(mine.Average());
                return new { id = r.User.Id, uid = r.User.Id, gzs_eva_times = mine.Count, gzs_good_times = good, gzs_bad_times = bad, gzs_good_week = good, gzs_nomal_week = normal, gzs_bad_week = bad, gzs_good_month = good, gzs_nomal_month = normal, gzs_bad_month = bad, gzs_good_3month = good, gzs_nomal_3month = normal, gzs_bad_3month = bad, gzs_serv_score = avg, gzs_eff_score = avg, gzs_safe_score = avg };
            };

            // notices and help
            routes["/api/notice"] = r => r.Form["nid"] != null ? Find(Notices, r, "nid") : r.Form["pageNo"] != null ? Page(Notices.Reverse(), Int(r, "pageNo")) : Page(Notices.Reverse().Take(3), 1);
            routes["/api/help"] = r => r.Form["hid"] != null ? Find(Helps, r, "hid") : Page(Helps, Int(r, "pageNo"));
            routes["/app/index.php/alvolix/adv"] = r => Escaped(Notices.Take(2).Select(n => new { id = n["id"].ToString(), title = n["title"], oid = "0", url = "http://www.alvolix.example/notice?id=" + n["id"], localurl = "adv" + n["id"] + ".jpg" }));
            routes["/app/index.php/alvolix/help"] = r => Escaped(Helps.Take(2).Select(h => new { id = h["id"].ToString(), cate = h["cid"].ToString(), title = h["title"], content = h["content"] }));
            routes["/app/index.php/alvolix/tips"] = r => Escaped(new { id = "1", title = "系统公告", content = "春节期间正常接单" });

            // money: codes only, no balance changes
            routes["/api/recharge"] = r => Result(alipayNos.Add(r.Form["recharge.alipay_no"] ?? "") ? "succ" : "already");
            routes["/api/withdrawConfig"] = r => new { wdFee = "2", wdFeePer = "0.01" };
            routes["/api/getUserBanks"] = r => new[] { Row(1, new { uid = r.User.Id, open_bank = "北京分行", bank_name = "工商银行", bank_status = 0, true_name = "演示用户", card_no = "6222000000000001" }), Row(2, new { uid = r.User.Id, open_bank = "上海分行", bank_name = "建设银行", bank_status = 0, true_name = "演示用户", card_no = "6227000000000002" }) };
            routes["/api/addwithdraw"] = r => Result(Value(r.Form["amount"] ?? "0").Value<decimal>() == 0 ? "0" : r.Form["paypwd"] != r.User.PayPwd ? "-3" : "1");
            routes["/api/getAlipayAcc"] = r => Result("pay@alvolix.example");
            routes["/api/wxPay"] = r => new { result = "succ", url = "/pay/wx?amt=" + r.Form["amt"] };
            routes["/api/aliPay"] = r => new { result = "succ", total_fee = r.Form["amount"], subject = "充值", body = "账户充值", out_trade_no = "R" + (++nextId), service = "create_direct_pay_by_user", partner = "2088000000000000", seller_id = "2088000000000000", payment_type = "1", _input_charset = "utf-8", sign_type = "MD5", sign = "unsigned", notify_url = "http://www.alvolix.example/pay/notify", return_url = "http://www.alvolix.example/pay/return" };
            routes["/api/capitalLog"] = r => Page(new[] { Row(1, new { uid = r.User.Id, amount = 100M, inout = 1, cap_type = 1, content = "充值", order_id = "" }), Row(2, new { uid = r.User.Id, amount = 20M, inout = 0, cap_type = 2, content = "发单冻结", order_id = "DL1" }) }, Int(r, "pageNo"));
            routes["/api/addDeposit"] = r => Result(r.Form["paypwd"] != r.User.PayPwd ? "perr" : "succ");

            // outer orders
            routes["/api/editOuter"] = r => Result(r.Form.AllKeys.Any(k => k != "sessionId" && !string.IsNullOrEmpty(r.Form[k])) ? "succ" : "err");
            routes["/api/queryOuter"] = r =>
            {
                DateTime start = DateTime.Parse(r.Form["start"]), end = DateTime.Parse(r.Form["end"]).AddDays(1);
                return Escaped(new { result = 1, data = Outers.Select(JObject.FromObject).Where(o => o["tp"].ToString() == r.Form["tp"] && (DateTime)o["created_on"] >= start && (DateTime)o["created_on"] < end) });
            };

            // staff
            routes["/api/jobs"] = r => Page(jobs, Int(r, "pageNo"));
            routes["/api/getJob"] = r =>
            {
                JObject job = Find(jobs, r, "id");
                return job == null ? Result("err") : new { result = "succ", name = job["name"], per = job["permission"] };
            };
            routes["/api/addJob"] = r =>
            {
                if (string.IsNullOrEmpty(r.Form["name"])) return Result("err");
                if (r.Form["pwd"] != r.User.PayPwd) return Result("payPwdErr");
                if (r.Form["id"] == null)
                {
                    Add(jobs, new { uid = r.User.Id, name = r.Form["name"], permission = r.Form["p2"], status = 0 });
                    return Result("succ");
                }
                JObject job = Find(jobs, r, "id");
                if (job == null) return Result("noExist");
                job["name"] = r.Form["name"];
                job["permission"] = r.Form["p2"];
                return Result("upSucc");
            };
            routes["/api/changeJob"] = r => Find(jobs, r, "id") == null ? Result("err") : Toggle(Find(jobs, r, "id"), "status");
            routes["/api/getPermissions"] = r => Permissions;
            routes["/api/getPermissions2"] = r => Permissions.Where(p => (string)p["pid"] == r.Form["pid"]);
            routes["/api/employees"] = r => new { jobs = jobs, empl = Page(employees.Where(e => string.IsNullOrEmpty(r.Form["id"]) || e["permit_id"].ToString() == r.Form["id"]), Int(r, "pageNo")) };
            routes["/api/employee"] = r => new { pers = jobs, empl = Find(employees, r, "id") };
            routes["/api/addEmployee"] = r =>
            {
                JObject old = r.Form["id"] == null ? null : Find(employees, r, "id");
                if (string.IsNullOrEmpty(r.Form["name"]) || string.IsNullOrEmpty(r.Form["pwd"])) return Result("err");
                if (r.Form["id"] != null && old == null) return Result("noExist");
                if (!Regex.IsMatch(r.Form["card"] ?? "", @"^\d{17}[\dXx]$")) return Result("cardErr");
                if (!Regex.IsMatch(r.Form["phone"] ?? "", @"^1\d{10}$")) return Result("phoneErr");
                if (Find(jobs, r, "pid") == null) return Result("jobErr");
                if (r.Form["upwd"] != r.User.PayPwd) return Result("payPwdErr");
                if (old == null && employees.Any(e => (string)e["name"] == r.Form["name"])) return Result("exist");
                JObject row = old ?? Add(employees, new { uid = r.User.Id, status = 0 });
                row["name"] = r.Form["name"];
                row["true_name"] = r.Form["tname"];
                row["id_card"] = r.Form["card"];
                row["mobphone"] = r.Form["phone"];
                row["permit_id"] = Int(r, "pid");
                return Result(old == null ? "succ" : "upSucc");
            };
            routes["/api/changeEmployee"] = r => Find(employees, r, "id") == null ? Result("err") : Toggle(Find(employees, r, "id"), "status");
            routes["/api/emplinfo"] = r => new { id = r.User.Id, uid = r.User.Id, name = "boss", true_name = "演示用户", mobphone = r.User.Mob, id_card = "", permit_id = 0, status = 0, userNickname = "用户" + r.User.Id, userAmount = 100M, userActiveAmount = 80M, userBlockedAmount = 20M, created_on = new DateTime(2026, 1, 1) };
            routes["/api/dsAuth"] = r => Result(string.IsNullOrEmpty(r.Form["zh"]) ? "err" : "succ");

            // blacklist
            routes["/api/blackList"] = r => blacks;
            routes["/api/addBlack"] = r =>
            {
                if (string.IsNullOrEmpty(r.Form["mob"])) return Result("err");
                Add(blacks, new { uid = r.User.Id, blackuid = 0, blackNickname = "", blackMobphone = r.Form["mob"], blackQQ = "" });
                return Result("succ");
            };
            routes["/api/delBlack"] = r => Result(blacks.RemoveAll(b => b["id"].ToString() == r.Form["bid"]) > 0 ? "succ" : "err");

            // customer service
            routes["/api/pubConfig"] = r => new { config = config, open = config["open"] };
            routes["/api/updatePubConfig"] = r =>
            {
                if (r.Form["pwd"] != r.User.PayPwd) return Result("err");
                foreach (string key in r.Form.AllKeys.Where(k => k.StartsWith("pubConfig."))) config[key.Substring(10)] = Value(r.Form[key]);
                return Result("succ");
            };
            routes["/api/shopList"] = r => Page(shops, Int(r, "pageNo"));
            routes["/api/addShop"] = r =>
            {
                if (string.IsNullOrEmpty(r.Form["name"])) return Result("err");
                Add(shops, new { uid = r.User.Id, name = r.Form["name"], type = Int(r, "type") });
                return Result("succ");
            };
            routes["/api/checkOrderList"] = r => Page(takes.Where(t => orders.ContainsKey((int)t["oid"])).Select(t => new { oid = t["oid"], uid = orders[(int)t["oid"]]["uid"], order_id = orders[(int)t["oid"]]["order_id"], title = orders[(int)t["oid"]]["title"], order_status = orders[(int)t["oid"]]["order_status"], take_order_id = t["take_order_id"], take_price = t["take_price"], take_from = t["take_from"], xyk_pay = t["xyk_pay"], is_check = t["is_check"] }).Where(t => Int(r, "check") == -1 || (int)t.is_check == Int(r, "check")), Int(r, "pageNo"));
            OnOrder("/api/getOrderTakeMsg", "err", (r, o) =>
            {
                JObject first = (JObject)(takes.FirstOrDefault(t => (int)t["oid"] == (int)o["id"]) ?? new JObject() { { "oid", o["id"] } }).DeepClone();
                first["ord"] = JObject.FromObject(new { orderId = o["order_id"], price = o["price"], peiPrice = o["outer_peiprice"] ?? 0, peiStr = "", orderStatus = Statuses[(int)o["order_status"]] });
                first["more"] = new JArray(takes.Where(t => (int)t["oid"] == (int)o["id"]));
                first["refunds"] = new JArray(refunds.Where(f => (int)f["oid"] == (int)o["id"]));
                return first;
            });
            OnOrder("/api/checkOrderTakeMsg", "err", (r, o) =>
            {
                foreach (JObject t in takes.Where(t => (int)t["oid"] == (int)o["id"])) Check(t, 1);
                string[] prices = r.Form.GetValues("rprice") ?? new string[0], remarks = r.Form.GetValues("rremark") ?? new string[0];
                for (int i = 0; i < prices.Length; i++) Add(refunds, new { oid = o["id"], refund_id = "", refund_price = Value(prices[i]), remark = i < remarks.Length ? remarks[i] : "", is_check = 1, issue = 0, eid = "", check_time = DateTime.Now, issure_time = DateTime.Now });
                return Result("succ");
            }, "orderTakeMsg.oid");
            OnOrder("/api/updateOrderTakeMsgCheck", "err", (r, o) =>
            {
                foreach (JObject t in takes.Where(t => (int)t["oid"] == (int)o["id"])) Check(t, Int(r, "check"));
                return Result("succ");
            });
            OnOrder("/api/cancelCheck", "err", (r, o) =>
            {
                foreach (JObject t in takes.Where(t => (int)t["oid"] == (int)o["id"])) Check(t, 0);
                return Result("succ");
            });
            routes["/api/refundList"] = r => Order(r) == null ? null : refunds.Where(f => f["oid"].ToString() == r.Form["oid"]);
            OnOrder("/api/addRefund", "err", (r, o) =>
            {
                Add(refunds, new { oid = o["id"], refund_id = r.Form["rid"], refund_price = Value(r.Form["price"]), remark = r.Form["remark"], is_check = 0, issue = 0, eid = "", check_time = DateTime.Now, issure_time = DateTime.Now });
                return Result("succ");
            });
            routes["/api/delRefund"] = r => Result(refunds.RemoveAll(f => f["id"].ToString() == r.Form["rid"]) > 0 ? "succ" : "err");

            // order-taking records
            routes["/api/orderTakingList"] = r =>
            {
                JObject o = Order(r);
                return o == null ? null : new { takeFrom = "淘宝", shopName = shops[0]["name"], remark = "", takeMsgs = takes.Where(t => (int)t["oid"] == (int)o["id"]) };
            };
            OnOrder("/api/addOrderTaking", "err", (r, o) =>
            {
                AddTake((int)o["id"], r.Form["orderTakeMsg.take_order_id"], r.Form["orderTakeMsg.take_price"], r.Form["orderTakeMsg.take_from"], r.Form["orderTakeMsg.sid"], r.Form["orderTakeMsg.xyk_pay"], r.Form["orderTakeMsg.remark"]);
                return Result("succ");
            }, "orderTakeMsg.oid");
            routes["/api/getOrderTaking"] = r => Find(takes, r, "tid");
            routes["/api/updateOrderTakeMsg"] = r =>
            {
                JObject take = Find(takes, r, "_msg_id");
                if (take == null) return Result("err");
                foreach (string key in new[] { "take_order_id", "take_price", "xyk_pay", "sid", "remark", "take_from" }) take[key] = Value(r.Form["orderTakeMsg." + key] ?? "");
                return Result("succ");
            };
            routes["/api/delOrderTakeMsg"] = r =>
            {
                if (r.Form["ppwd"] != r.User.PayPwd) return Result("perr");
                return Result(takes.RemoveAll(t => t["id"].ToString() == r.Form["tid"]) > 0 ? "succ" : "err");
            };
            routes["/api/recentDeal"] = r => orders.Values.Reverse().Select(o => new { id = o["id"], title = o["title"], price = o["price"], game_id = o["game_id"], gameName = o["gameName"] }).Concat(new[] { new { id = (JToken)1, title = (JToken)"王者荣耀星耀上王者", price = (JToken)200M, game_id = (JToken)2, gameName = (JToken)"王者荣耀" }, new { id = (JToken)2, title = (JToken)"英雄联盟白银上黄金", price = (JToken)80M, game_id = (JToken)1, gameName = (JToken)"英雄联盟" } });
        }

        static void Check(JObject take, int check)
        {
            take["is_check"] = check;
            take["check_time"] = DateTime.Now;
        }

        JObject OrderOf(JObject row)
        {
            JObject order;
            orders.TryGetValue((int)row["oid"], out order);
            return order;
        }

        JObject WithOrder(JObject row)
        {
            JObject copy = (JObject)row.DeepClone();
            copy["order"] = OrderOf(row);
            return copy;
        }

        JObject SelfCancel(int oid)
        {
            return selfCancels.LastOrDefault(s => (int)s["oid"] == oid && (int)s["c_status"] == 0);
        }
    }
}
