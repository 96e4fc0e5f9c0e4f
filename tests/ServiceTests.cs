/*
 * Covers the customer service calls of api on the demo session. These include the fee config
 * guarded by the pay password, shops, taking records with their check flags, and refunds. Taking
 * builds a taking record priced at 30 for an order id and an outside order number, and each test
 * adds two records so that their order and their changes can be checked. Most calls answer succ or
 * err, and lookups of the unknown id 999999 give null. Records and refunds stay in the fixture's
 * shared data, so lists are filtered by this test's order id.
 */
using System;
using System.Linq;
using elbenex;
using Xunit;

namespace tests
{
    [Collection("stand-in")]
    public class ServiceTests
    {
        readonly StandIn standIn;
        readonly api api = new api();

        public ServiceTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        addOrderTaking Taking(int oid, string takeOrderId)
        {
            return new addOrderTaking() { oid = oid.ToString(), take_order_id = takeOrderId, take_price = 30M, take_from = "1", sid = "1", remark = "" };
        }

        [Fact]
        public void CustomerServiceConfigShopsChecksAndRefunds()
        {
            string sid = standIn.SessionId;
            // The fee starts at 0.05. An update with the right pay password must succeed, and one
            // with a wrong password must leave 0.06 in place.
            Assert.Equal(0.05M, api.pubConfig(sid).config.tmall_fee);
            Assert.Equal("succ", api.updatePubConfig(new updatePubConfig() { tmall_fee = 0.06M, taobao_fee = 0.05M, pwd = "pay123" }, sid));
            Assert.Equal("err", api.updatePubConfig(new updatePubConfig() { tmall_fee = 0.07M, pwd = "wrong" }, sid));
            Assert.Equal(0.06M, api.pubConfig(sid).config.tmall_fee);
            Assert.Equal("succ", api.addShop(3, "新开的店", sid));
            Assert.Equal("err", api.addShop(3, "", sid));
            Assert.Contains(api.shopList(sid).list, s => s.name == "新开的店");
            // The list must hold more shops than the one added here.
            Assert.True(api.shopList(sid).list.Length > 2);

            int id = standIn.Publish("客服单");
            Assert.Equal("succ", api.addOrderTaking(Taking(id, "TB9"), sid));
            Assert.Equal("succ", api.addOrderTaking(Taking(id, "TB10"), sid));
            Assert.Equal(new[] { "TB9", "TB10" }, api.checkOrderList(1, -1, DateTime.Today, DateTime.Today, "", 0, sid).list.Where(c => c.oid == id).Select(c => c.take_order_id));
            getOrderTakeMsg msg = api.getOrderTakeMsg(id.ToString(), sid);
            // The taking message names the order as DL followed by its id.
            Assert.Equal("DL" + id, msg.ord.orderId);
            Assert.Equal(new[] { "TB9", "TB10" }, msg.more.Select(m => m.take_order_id));
            // Checking with a refund line of 5 marks every record of the order as checked, and
            // updateOrderTakeMsgCheck with 0 clears them again.
            checkOrderTakeMsg check = new checkOrderTakeMsg() { oid = id, remark = "", sid = 1, take_from = 1, take_price = new[] { 30M }, rprice = new[] { new checkOrderTakeMsgrprice() { rprice = 5M, rremark = "返现" } } };
            Assert.Equal("succ", api.checkOrderTakeMsg(check, sid));
            Assert.All(api.getOrderTakeMsg(id.ToString(), sid).more, m => Assert.Equal(1, m.is_check));
            Assert.Equal("succ", api.updateOrderTakeMsgCheck(0, id, sid));
            Assert.All(api.getOrderTakeMsg(id.ToString(), sid).more, m => Assert.Equal(0, m.is_check));
            Assert.Equal("succ", api.cancelCheck(id.ToString(), sid));
            Assert.Equal("err", api.cancelCheck("999999", sid));
            Assert.Null(api.getOrderTakeMsg("999999", sid).ord);

            Assert.Equal("succ", api.addRefund(8M, "补差价", "RF1", id.ToString(), sid));
            Assert.Equal("err", api.addRefund(8M, "补差价", "RF2", "999999", sid));
            // The refund list shows the 返现 line added by the check above, followed by the line
            // added by addRefund.
            Assert.Equal(new[] { "返现", "补差价" }, api.refundList(id.ToString(), sid).Select(r => r.remark));
            // Deleting the first entry leaves only the refund added by addRefund.
            Assert.Equal("succ", api.delRefund(api.refundList(id.ToString(), sid)[0].id.ToString(), sid));
            Assert.Equal("补差价", api.refundList(id.ToString(), sid).Single().remark);
            Assert.Equal("err", api.delRefund("999999", sid));
        }

        [Fact]
        public void OrderTakingRecords()
        {
            string sid = standIn.SessionId;
            int id = standIn.Publish("接单记录单");
            Assert.Equal("succ", api.addOrderTaking(Taking(id, "TK1"), sid));
            Assert.Equal("succ", api.addOrderTaking(Taking(id, "TK2"), sid));
            Assert.Equal("err", api.addOrderTaking(Taking(999999, "TK3"), sid));
            orderTakingList list = api.orderTakingList(id.ToString(), sid);
            Assert.Equal(new[] { "TK1", "TK2" }, list.takeMsgs.Select(t => t.take_order_id));
            string tid = list.takeMsgs[0].id.ToString();
            Assert.Equal("TK1", api.getOrderTaking(tid, sid).take_order_id);
            Assert.Null(api.getOrderTaking("999999", sid));
            Assert.Equal("succ", api.updateOrderTakeMsg(new updateOrderTakeMsg() { _msg_id = tid, oid = id.ToString(), take_order_id = "TK1b", take_price = 26M, take_from = "1", remark = "改价" }, sid));
            Assert.Equal(26M, api.getOrderTaking(tid, sid).take_price);
            // Deleting a taking record needs the pay password. A wrong password gets perr and
            // leaves the record in place.
            Assert.Equal("perr", api.delOrderTakeMsg("wrong", tid, sid));
            Assert.Equal("succ", api.delOrderTakeMsg("pay123", tid, sid));
            Assert.Equal(new[] { "TK2" }, api.orderTakingList(id.ToString(), sid).takeMsgs.Select(t => t.take_order_id));
            Assert.Contains(api.recentDeal(sid), d => d.id == id && d.gameName == "英雄联盟");
            // recentDeal must list this order under its game name, among other orders.
            Assert.True(api.recentDeal(sid).Count > 2);
        }
    }
}
