/*
 * Drives the order calls of api through the demo session of the StandIn fixture. These cover the
 * order hall with paging and pinned orders, publishing with pictures through addOrder and
 * addOrderNew, editing, the owner's own operations, and taking, delivering and accepting an order.
 * Orders published here stay in the fixture's shared data for the whole collection, so tests find
 * their own order by id or by a title no other test uses. Each test also sends the id 999999 to
 * the same calls and expects that call's failure reply, or a null or empty result.
 */
using System.Collections.Generic;
using System.Linq;
using elbenex;
using Xunit;

namespace tests
{
    [Collection("stand-in")]
    public class OrderTests
    {
        readonly StandIn standIn;
        readonly api api = new api();

        public OrderTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void HallPutsHotOrdersFirstOnTheFirstPageOfAll()
        {
            // istop 1 pins this order. With s set to 0 the first page must start with it, while
            // page 2 and s set to 1 must show no pinned order.
            int hot = standIn.Publish("置顶单", 1);
            standIn.Publish("普通单");
            gamelistRet first = api.gamelist(new Dictionary<string, string>() { { "pageNo", "1" }, { "s", "0" } }, standIn.SessionId);
            Assert.True(first.list[0].ishot);
            Assert.Equal(hot, first.list[0].id);
            Assert.Contains(first.list, o => o.title == "普通单" && !o.ishot);
            gamelistRet second = api.gamelist(new Dictionary<string, string>() { { "pageNo", "2" }, { "s", "0" } }, standIn.SessionId);
            Assert.Equal(2, second.pageNumber);
            Assert.DoesNotContain(second.list, o => o.ishot);
            gamelistRet service = api.gamelist(new Dictionary<string, string>() { { "pageNo", "1" }, { "s", "1" } }, standIn.SessionId);
            Assert.DoesNotContain(service.list, o => o.ishot);
        }

        [Fact]
        public void PublishWithPicturesAndEditByOrderId()
        {
            // The picture is passed as a temp-file path, and the detail gives back only its file
            // name.
            int id = standIn.Publish("带图单", 0, StandIn.Picture("order1.gif"));
            orderDetailRet detail = api.orderDetail(id, standIn.SessionId);
            Assert.Equal("order1.gif", detail.init_pic);
            // A fresh order has status 1 and the price of 50 that Publish sets.
            Assert.Equal(1, detail.order_status);
            Assert.Equal(50M, detail.price);

            // addOrderNew takes several pictures and several taking records in one call. The order
            // list then shows the pictures joined by a comma, and orderTakingList shows T1 and T2
            // in that order.
            NewaddOrderParameter par = new NewaddOrderParameter() { game_id = 1, game_area_id = 12, game_server_id = 121, title = "新接口单", price = 80M, initPic = new[] { StandIn.Picture("a.gif"), StandIn.Picture("b.gif") }, _take_order_id = new List<takeorderlist>() { new takeorderlist() { order_id = "T1", order_price = "30" }, new takeorderlist() { order_id = "T2", order_price = "40" } }, _take_orderid = "", _take_remark = "" };
            Assert.Equal("发布成功", api.addOrderNew(par, standIn.SessionId));
            orderListList added = api.orderList(new Dictionary<string, string>(), standIn.SessionId).list.First(o => o.title == "新接口单");
            Assert.Equal("a.gif,b.gif", added.init_pic);
            Assert.Equal(new[] { "T1", "T2" }, api.orderTakingList(added.id.ToString(), standIn.SessionId).takeMsgs.Select(t => t.take_order_id));

            // addOrder with the order_id of an existing order edits that order instead of
            // publishing a new one. With 999999 it replies that the order to edit does not exist.
            addOrderParameter edit = new addOrderParameter() { order_id = id, game_id = 1, game_area_id = 11, game_server_id = 111, title = "改过的单", price = 60M };
            Assert.Equal("发布成功", api.addOrder(edit, standIn.SessionId));
            Assert.Equal("改过的单", api.orderDetail(id, standIn.SessionId).title);
            Assert.Equal(60M, api.orderDetail(id, standIn.SessionId).price);
            edit.order_id = 999999;
            Assert.Equal("修改的订单不存在", api.addOrder(edit, standIn.SessionId));
        }

        [Fact]
        public void MyOrders()
        {
            string sid = standIn.SessionId;
            int id = standIn.Publish("我的单");
            // The list joins area and server with a slash, built from the ids 11 and 111 that
            // Publish sends.
            Assert.Contains(api.orderList(new Dictionary<string, string>(), sid).list, o => o.id == id && o.areaserver == "电信区/艾欧尼亚");
            Assert.Contains("succ", api.addMess(id, "请尽快", sid));
            Assert.Equal("请尽快", api.messageList(id, sid).Single().mess);
            Assert.Equal("上传成功", api.addpic(id, new List<string>() { StandIn.Picture("shot.gif") }, sid));
            // An empty picture list is refused with its own reply, not with the not-found reply.
            Assert.Equal("上传的文件为空", api.addpic(id, new List<string>(), sid));
            Assert.Equal("修改成功", api.editOrderAccPwd(id, "acc2", "pwd2", sid));
            Assert.Equal("新账号或密码为空", api.editOrderAccPwd(id, "", "pwd2", sid));
            Assert.Equal("acc2", api.orderDetail(id, sid).account);
            Assert.Equal("操作成功", api.grounding(id, sid));
            Assert.Equal(1, api.orderDetail(id, sid).grounding);
            Assert.Contains("succ", api.orderMicro(id, sid));
            // After changeOrderBlock the order is cancelled by chedan, which the detail shows as
            // status 5.
            Assert.Equal("成功", api.changeOrderBlock(id.ToString(), sid));
            Assert.Equal("取消成功", api.chedan(id, sid));
            Assert.Equal(5, api.orderDetail(id, sid).order_status);

            const int none = 999999;
            Assert.Null(api.orderDetail(none, sid));
            Assert.Empty(api.messageList(none, sid));
            Assert.Contains("err", api.addMess(none, "x", sid));
            Assert.Equal("上传错误，订单不存在或不是自己的订单", api.addpic(none, new List<string>() { StandIn.Picture("shot.gif") }, sid));
            Assert.Equal("不是订单发布者，不能修改账号密码", api.editOrderAccPwd(none, "a", "b", sid));
            Assert.Equal("订单状态不允许上下架", api.grounding(none, sid));
            Assert.Equal("订单不存在或状态不正确", api.chedan(none, sid));
            Assert.Contains("err", api.orderMicro(none, sid));
            Assert.Equal("订单不存在", api.changeOrderBlock(none.ToString(), sid));
        }

        [Fact]
        public void TakeDeliverAcceptAndCancel()
        {
            string sid = standIn.SessionId;
            int id = standIn.Publish("接手单");
            // Taking the order moves it to status 2 and stores the taker's QQ. After delivery,
            // acceptance with the pay password gives status 4.
            Assert.Equal("接单成功", api.takeOrder(new takeOrderParameter() { oid = id, mob = "13700000000", qq = "10001", payPwd = "pay123" }, sid));
            orderDetailRet taken = api.orderDetail(id, sid);
            Assert.Equal(2, taken.order_status);
            Assert.Equal("10001", taken.taker_qq);
            Assert.Equal("交付成功", api.deliverOrder(id, sid));
            Assert.Equal("验收成功", api.accept(id, "pay123", sid));
            Assert.Equal(4, api.orderDetail(id, sid).order_status);
            cancelOrderRet cancel = api.cancelOrder(id, sid);
            Assert.Equal(id, cancel.order.id);
            // orderStatus maps status numbers, held as strings, to their names, so key 4 names the
            // status reached above.
            Assert.Equal("已完成", cancel.orderStatus["4"]);

            const int none = 999999;
            Assert.Equal("订单不存在", api.takeOrder(new takeOrderParameter() { oid = none }, sid));
            Assert.Equal("目标订单号不存在或者还未接单", api.deliverOrder(none, sid));
            Assert.Equal("订单不存在或者订单状态不正确或者不是发单者", api.accept(none, "pay123", sid));
            // For an unknown order, cancelOrder gives null instead of a reply string.
            Assert.Null(api.cancelOrder(none, sid));
        }
    }
}
