// Stand-in for the marketplace back end, not the real server: sign-in, the game catalogue and the
// orders, kept in memory, answering in the shapes of the client's reply classes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace stub
{
    public class User
    {
        public int Id;
        public string Mob;
        public string Pwd;
        public string PayPwd;

        public object Info()
        {
            return new { id = Id, mobphone = Mob, nickname = "用户" + Id, truename = "演示用户", user_status = 0, amount = 100M, active_amount = 80M, blocked_amount = 20M, total_pubs = 0, total_takes = 0, created_on = new DateTime(2026, 1, 1), today_active = DateTime.Today };
        }
    }

    public partial class Backend
    {
        public const string DemoMob = "13800000000";
        public const string DemoPwd = "demo123";
        public const string DemoPayPwd = "pay123";

        readonly Dictionary<string, Func<Request, object>> routes = new Dictionary<string, Func<Request, object>>();
        readonly Dictionary<string, User> users = new Dictionary<string, User>();
        readonly Dictionary<string, User> sessions = new Dictionary<string, User>();
        readonly Dictionary<string, Tuple<string, DateTime>> codes = new Dictionary<string, Tuple<string, DateTime>>();
        readonly SortedDictionary<int, JObject> orders = new SortedDictionary<int, JObject>();
        readonly List<JObject> messages = new List<JObject>();
        readonly List<JObject> pics = new List<JObject>();
        readonly List<JObject> takes = new List<JObject>();
        readonly Random random = new Random();
        int nextId = 1000;

        static readonly string[] Open = { "/api/login", "/api/regist", "/api/forgetPwd" };
        static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings() { DateFormatString = "yyyy-MM-ddTHH:mm:ss" };

        static readonly JArray Games = JArray.FromObject(new object[] {
            new { id = 1, game_name = "英雄联盟", game_type = "1", sort_num = 1, ico = "lol.png", smt_per = 0, game_status = 0 },
            new { id = 2, game_name = "王者荣耀", game_type = "2", sort_num = 2, ico = "wzry.png", smt_per = 0, game_status = 0 },
            new { id = 3, game_name = "QQ飞车", game_type = "1", sort_num = 3, ico = "qqcar.png", smt_per = 0, game_status = 1 } });
        static readonly JArray Areas = JArray.FromObject(new object[] {
            new { id = 11, area_name = "电信区", game_id = 1, area_status = 0 },
            new { id = 12, area_name = "网通区", game_id = 1, area_status = 0 },
            new { id = 21, area_name = "安卓QQ区", game_id = 2, area_status = 0 } });
        static readonly JArray Servers = JArray.FromObject(new object[] {
            new { id = 111, server_name = "艾欧尼亚", area_id = 11, game_id = 1, area_status = 0 },
            new { id = 112, server_name = "祖安", area_id = 11, game_id = 1, area_status = 0 },
            new { id = 121, server_name = "比尔吉沃特", area_id = 12, game_id = 1, area_status = 0 } });
        static readonly JArray Classes1 = JArray.FromObject(new object[] {
            new { id = 31, class_name = "排位", pre_class_id = 0, game_id = 1, class_status = 0 },
            new { id = 32, class_name = "定位赛", pre_class_id = 0, game_id = 1, class_status = 0 } });
        static readonly JArray Classes2 = JArray.FromObject(new object[] {
            new { id = 311, class_name = "单双排", pre_class_id = 31, game_id = 1, class_status = 0 },
            new { id = 312, class_name = "灵活组排", pre_class_id = 31, game_id = 1, class_status = 0 } });
        static readonly JArray Plays = JArray.FromObject(new object[] {
            new { id = 41, play_name = "段位代练", game_id = 1, play_status = 0 },
            new { id = 42, play_name = "胜场代练", game_id = 1, play_status = 0 } });
        static readonly Dictionary<int, string> Statuses = new Dictionary<int, string>() {
            { 1, "未接手" }, { 2, "代练中" }, { 3, "待验收" }, { 4, "已完成" }, { 5, "已撤单" } };

        public Backend()
        {
            users[DemoMob] = new User() { Id = 1, Mob = DemoMob, Pwd = DemoPwd, PayPwd = DemoPayPwd };
            AddSignIn();
            AddCatalogue();
            AddOrders();
            AddMore();
            AddPriceService();
        }

        public string Handle(Request r, out string type)
        {
            type = "application/json";
            Func<Request, object> route;
            if (!routes.TryGetValue(r.Path, out route)) return null;
            if (r.Path.StartsWith("/api/") && !Open.Contains(r.Path))
            {
                string sid = r.Form["sessionId"];
                if (string.IsNullOrEmpty(sid) || !sessions.TryGetValue(sid, out r.User))
                {
                    return Json(Result("error: sessionId is empty!"));
                }
            }
            object reply = route(r);
            if (r.Path.EndsWith(".asmx")) type = "text/xml";
            return reply as string ?? Json(reply);
        }

        static string Json(object o)
        {
            return JsonConvert.SerializeObject(o, JsonSettings);
        }

        static object Result(string code)
        {
            return new { result = code };
        }

        static int Int(Request r, string name)
        {
            int i;
            int.TryParse(r.Form[name], out i);
            return i;
        }

        static object Page(IEnumerable<object> rows, int pageNo)
        {
            const int size = 10;
            List<object> all = rows.ToList();
            pageNo = Math.Max(pageNo, 1);
            int pages = Math.Max((all.Count + size - 1) / size, 1);
            return new { list = all.Skip((pageNo - 1) * size).Take(size), pageNumber = pageNo, pageSize = size, totalRow = all.Count, totalPage = pages, firstPage = pageNo == 1, lastPage = pageNo >= pages };
        }

        // A form value as JSON: whole numbers and decimals as numbers, the rest as text.
        static JToken Value(string s)
        {
            if (Regex.IsMatch(s, @"^-?(0|[1-9]\d{0,8})$")) return int.Parse(s);
            if (Regex.IsMatch(s, @"^-?\d+\.\d+$")) return decimal.Parse(s, CultureInfo.InvariantCulture);
            return s;
        }

        string NewCode(string mob)
        {
            string code = random.Next(100000, 1000000).ToString();
            codes[mob] = Tuple.Create(code, DateTime.Now);
            Console.WriteLine("code for " + mob + ": " + code);
            return code;
        }

        bool CodeFits(string mob, string code)
        {
            return !string.IsNullOrEmpty(code) && codes.ContainsKey(mob) && codes[mob].Item1 == code;
        }

        void AddSignIn()
        {
            routes["/regist/getCode"] = r =>
            {
                string mob = r.Form["mob"];
                if (string.IsNullOrEmpty(mob)) return Result("-1");
                if (codes.ContainsKey(mob) && DateTime.Now - codes[mob].Item2 < TimeSpan.FromSeconds(60)) return Result("1");
                NewCode(mob);
                return Result("0");
            };
            routes["/api/regist"] = r =>
            {
                string mob = r.Form["users.mobphone"], pwd = r.Form["pwd"], code = r.Form["code"];
                if (string.IsNullOrEmpty(mob) || string.IsNullOrEmpty(pwd) || string.IsNullOrEmpty(code)) return Result("error");
                if (!CodeFits(mob, code)) return Result("codeErr");
                if (users.ContainsKey(mob)) return Result("already");
                users[mob] = new User() { Id = users.Count + 1, Mob = mob, Pwd = pwd };
                return Result("succ");
            };
            routes["/api/login"] = r =>
            {
                string mob = r.Form["mobphone"], pwd = r.Form["pwd"];
                if (string.IsNullOrEmpty(mob) || string.IsNullOrEmpty(pwd)) return Result("err");
                User user;
                if (!users.TryGetValue(mob, out user) || user.Pwd != pwd) return Result("error");
                string sid = Guid.NewGuid().ToString("N");
                sessions[sid] = user;
                return new { result = "succ", sessionId = sid, user = user.Info() };
            };
            routes["/api/forgetPwd"] = r =>
            {
                User user;
                if (!users.TryGetValue(r.Form["mob"] ?? "", out user)) return Result("error");
                if (!CodeFits(user.Mob, r.Form["code"])) return Result("codeErr");
                user.Pwd = random.Next(100000, 1000000).ToString();
                return Result(user.Pwd);
            };
            routes["/api/editPwd"] = r =>
            {
                if (r.User.Pwd != r.Form["oldPwd"]) return Result("error");
                r.User.Pwd = r.Form["pwd"];
                return Result("succ");
            };
            routes["/api/editPayPwd"] = r =>
            {
                int forget = Int(r, "forget");
                if (string.IsNullOrEmpty(r.Form["payPwd"])) return Result("none");
                if (forget == 3 && r.User.PayPwd != r.Form["oldPayPwd"]) return Result("error");
                if (forget == 1 && !CodeFits(r.User.Mob, r.Form["code"])) return Result("codeErr");
                r.User.PayPwd = r.Form["payPwd"];
                return Result("succ");
            };
            routes["/api/userinfo"] = r => r.User.Info();
        }

        void AddCatalogue()
        {
            routes["/manageit/game/getGames"] = r => Games;
            routes["/manageit/game/getAreas"] = r => Areas.Where(a => (int)a["game_id"] == Int(r, "gid"));
            routes["/manageit/game/getServer"] = r => Servers.Where(s => (int)s["area_id"] == Int(r, "aid"));
            routes["/manageit/game/getClass1"] = r => Classes1.Where(c => (int)c["game_id"] == Int(r, "gid"));
            routes["/manageit/game/getClass2"] = r => Classes2.Where(c => (int)c["pre_class_id"] == Int(r, "c1id"));
            routes["/manageit/game/getPlays"] = r => Plays.Where(p => (int)p["game_id"] == Int(r, "gid"));
            routes["/api/orderStatus"] = r => Statuses;
        }

        static string Name(JArray rows, JToken id, string field)
        {
            JToken row = rows.FirstOrDefault(m => m["id"].ToString() == (id ?? "").ToString());
            return row == null ? null : (string)row[field];
        }

        JObject Order(Request r, string field = "oid")
        {
            JObject order;
            orders.TryGetValue(Int(r, field), out order);
            return order;
        }

        // A call on one order: "not found" code when no order has the id, else what act returns.
        void OnOrder(string path, string notFound, Func<Request, JObject, object> act, string field = "oid")
        {
            routes[path] = r =>
            {
                JObject order = Order(r, field);
                return order == null ? Result(notFound) : act(r, order);
            };
        }

        object Publish(Request r)
        {
            JObject order;
            if (r.Form["order.id"] != null)
            {
                if (!orders.TryGetValue(Int(r, "order.id"), out order)) return Result("none");
                if ((int)order["uid"] != r.User.Id) return Result("err");
            }
            else
            {
                int id = ++nextId;
                order = new JObject() { { "id", id }, { "order_id", "DL" + id }, { "uid", r.User.Id }, { "order_status", 1 }, { "created_on", DateTime.Now }, { "take_uid", 0 }, { "grounding", 0 }, { "block", 0 }, { "inAppeal", false }, { "inSelfCancel", false } };
                orders[id] = order;
            }
            foreach (string key in r.Form.AllKeys.Where(k => k.StartsWith("order.") || k.StartsWith("orderExtra.")))
            {
                if (key != "order.id") order[key.Substring(key.IndexOf('.') + 1)] = Value(r.Form[key]);
            }
            foreach (string key in new[] { "istop", "micro", "haozhu", "forAuth", "orderType", "autoAddPrice" })
            {
                if (r.Form[key] != null) order[key == "orderType" ? "order_type" : key == "forAuth" ? "for_auth" : key] = Value(r.Form[key]);
            }
            if (r.Files.Count > 0) order["init_pic"] = string.Join(",", r.Files.Select(f => f.FileName));
            order["gameName"] = Name(Games, order["game_id"], "game_name");
            order["areaName"] = Name(Areas, order["game_area_id"], "area_name");
            order["serverName"] = Name(Servers, order["game_server_id"], "server_name");
            string[] takeIds = (r.Form["_take_order_id"] ?? "").Split(new[] { "###" }, StringSplitOptions.RemoveEmptyEntries);
            string[] takePrices = (r.Form["_take_price"] ?? "").Split(new[] { "###" }, StringSplitOptions.None);
            for (int i = 0; i < takeIds.Length; i++)
            {
                AddTake((int)order["id"], takeIds[i], i < takePrices.Length ? takePrices[i] : "0", r.Form["orderTakeMsg.take_from"], r.Form["orderTakeMsg.sid"], r.Form["orderTakeMsg.xyk_pay"], r.Form["orderTakeMsg.remark"]);
            }
            return Result("1");
        }

        JObject AddTake(int oid, string takeOrderId, string price, string from, string sid, string xykPay, string remark)
        {
            JObject take = new JObject() { { "id", ++nextId }, { "oid", oid }, { "mid", 0 }, { "take_order_id", takeOrderId }, { "take_price", Value(price ?? "0") }, { "take_from", Value(from ?? "0") }, { "sid", Value(sid ?? "0") }, { "xyk_pay", Value(xykPay ?? "0") }, { "remark", remark ?? "" }, { "is_check", 0 }, { "issue", 0 }, { "check_time", DateTime.Now }, { "issure_time", DateTime.Now } };
            takes.Add(take);
            return take;
        }

        void AddOrders()
        {
            routes["/api/addOrder"] = Publish;
            routes["/api/addOrderTest"] = Publish;
            routes["/api/gamelist"] = r => Page(orders.Values.Reverse().Where(o => (int)o["order_status"] == 1 && (Int(r, "g") == 0 || (int)o["game_id"] == Int(r, "g"))), Int(r, "pageNo"));
            routes["/api/hotgames"] = r => orders.Values.Where(o => (int)o["order_status"] == 1 && o.Value<int?>("istop") == 1 && (Int(r, "gid") == 0 || (int)o["game_id"] == Int(r, "gid")));
            routes["/api/orderList"] = r => Page(orders.Values.Reverse().Where(o => (int)o["uid"] == r.User.Id || (int)o["take_uid"] == r.User.Id), Int(r, "pageNo"));
            routes["/api/orderDetail"] = r => Order(r);
            OnOrder("/api/takeOrder", "err", (r, o) =>
            {
                o["take_uid"] = r.User.Id;
                o["taker_phone"] = r.Form["mob"];
                o["taker_qq"] = r.Form["qq"];
                o["take_time"] = DateTime.Now;
                o["order_status"] = 2;
                return Result("succ");
            });
            OnOrder("/api/deliverOrder", "err", (r, o) => Status(o, 3));
            OnOrder("/api/accept", "err", (r, o) =>
            {
                o["finish_time"] = DateTime.Now;
                return Status(o, 4);
            });
            OnOrder("/api/chedan", "err", (r, o) => Status(o, 5));
            OnOrder("/api/grounding", "st_err", (r, o) => Toggle(o, "grounding"));
            OnOrder("/api/changeOrderBlock", "err", (r, o) => Toggle(o, "block"));
            routes["/api/orderMicro"] = r =>
            {
                JObject o = Order(r, "id");
                return o == null ? Result("err") : Toggle(o, "micro");
            };
            OnOrder("/api/editOrderAccPwd", "notme", (r, o) =>
            {
                if (string.IsNullOrEmpty(r.Form["newAcc"]) || string.IsNullOrEmpty(r.Form["newAccPwd"])) return Result("err");
                o["account"] = r.Form["newAcc"];
                o["account_pwd"] = r.Form["newAccPwd"];
                return Result("succ");
            });
            routes["/api/addpic"] = r =>
            {
                if (r.Files.Count == 0) return Result("empty");
                JObject o = Order(r);
                if (o == null) return Result("err");
                foreach (UploadedFile f in r.Files)
                {
                    pics.Add(new JObject() { { "id", ++nextId }, { "oid", o["id"] }, { "uid", r.User.Id }, { "url", f.FileName }, { "created_on", DateTime.Now } });
                }
                return Result("succ");
            };
            OnOrder("/api/addMess", "err", (r, o) =>
            {
                messages.Add(new JObject() { { "id", ++nextId }, { "oid", o["id"] }, { "uid", r.User.Id }, { "to_uid", (int)o["uid"] == r.User.Id ? o["take_uid"] : o["uid"] }, { "mess", r.Form["mess"] }, { "created_on", DateTime.Now }, { "user", JObject.FromObject(r.User.Info()) } });
                return Result("succ");
            });
            routes["/api/messageList"] = r => messages.Where(m => (int)m["oid"] == Int(r, "oid"));
            routes["/api/cancelOrder"] = r =>
            {
                JObject o = Order(r);
                return o == null ? null : new { order = o, sc = SelfCancel((int)o["id"]), allStatus = Statuses, orderStatus = Statuses };
            };
        }

        static object Status(JObject order, int status)
        {
            order["order_status"] = status;
            return Result("succ");
        }

        static object Toggle(JObject order, string field)
        {
            order[field] = order.Value<int?>(field) == 1 ? 0 : 1;
            return Result("succ");
        }
    }
}
