// Stand-in for the marketplace back end, not the real server: negotiation, appeals, evaluations,
// notices, money, outer orders, staff, blacklist and customer-service calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace stub
{
    public partial class Backend
    {
        readonly List<JObject> selfCancels = new List<JObject>();

        void AddMore()
        {
            routes["/api/orderTakingList"] = r =>
            {
                JObject o = Order(r);
                return o == null ? null : new { takeFrom = "淘宝", shopName = "演示店铺", remark = "", takeMsgs = takes.Where(t => (int)t["oid"] == (int)o["id"]) };
            };
        }

        JObject SelfCancel(int oid)
        {
            return selfCancels.LastOrDefault(s => (int)s["oid"] == oid);
        }
    }
}
