/*
 * Exercises the negotiation calls of api on orders that the StandIn fixture publishes for the demo
 * session. The calls cover cancel negotiations confirmed with the pay password, requests for more
 * time, appeals with pictures and evidence, and evaluations. Each test follows one order through a
 * fixed sequence in which every step depends on the state the step before left, such as a
 * confirmed negotiation refusing a second confirmation. Reply strings are compared exactly, and
 * None drives the failure replies.
 */
using System.Collections.Generic;
using System.Linq;
using elbenex;
using Xunit;

namespace tests
{
    [Collection("stand-in")]
    public class NegotiationTests
    {
        /// <summary>
        /// The tests expect this order id to be unknown, so each call made with it gives its
        /// failure reply.
        /// </summary>
        const int None = 999999;
        readonly StandIn standIn;
        readonly api api = new api();

        public NegotiationTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void CancelNegotiationAndTimeLimits()
        {
            string sid = standIn.SessionId;
            int id = standIn.Publish("协商单");
            Assert.Equal("提交成功", api.addCancelOrder(id, 1, 20M, 5M, sid));
            cancelOrderallsc sc = api.cancelOrder(id, sid).sc;
            Assert.Equal(20M, sc.pay_price);
            Assert.Equal("支付密码错误", api.confirmSc(sc.id, 1, "wrong", sid));
            Assert.Equal("操作成功", api.confirmSc(sc.id, 1, "pay123", sid));
            // Confirming twice must fail: after the first success the negotiation is no longer in
            // a state that accepts confirmation.
            Assert.Equal("订单状态不正确", api.confirmSc(sc.id, 1, "pay123", sid));
            // A new negotiation is opened so that cancelSc has one to withdraw. After the
            // withdrawal, cancelOrder shows no sc, and a second withdrawal fails.
            Assert.Equal("提交成功", api.addCancelOrder(id, 0, 10M, 0M, sid));
            Assert.Equal("撤销成功", api.cancelSc(id, sid));
            Assert.Null(api.cancelOrder(id, sid).sc);
            Assert.Equal("订单不存在或协商不存在或不是该协商发起人", api.cancelSc(id, sid));
            Assert.Equal("订单不存在或者订单状态不正确或者不是发单者或接单者", api.addCancelOrder(None, 1, 1M, 1M, sid));

            Assert.Equal("添加成功", api.addLimitTime(new addLimitTimeParameter() { oid = id, days = 1, hours = 6, msg = "加时" }, sid));
            Assert.Equal("订单不存在或不是发单方或接单方", api.addLimitTime(new addLimitTimeParameter() { oid = None }, sid));
            addTimeListmx[] times = api.addTimeList(new Dictionary<string, string>(), sid).list;
            // More than two entries means the list includes requests other than this test's, so
            // the entry is picked out by its msg.
            Assert.True(times.Length > 2);
            Assert.Equal(id, times.Single(t => t.msg == "加时").order.id);
            Assert.Equal("处理成功", api.confirmAt(new confirmAtParameter() { oid = id, v = 1, reply = "同意" }, sid));
            // Filtering by oid leaves only this order's request, which now carries the reply given
            // in confirmAt.
            Assert.Equal("同意", api.addTimeList(new Dictionary<string, string>() { { "oid", id.ToString() } }, sid).list.Single().reply);
            Assert.Equal("v值不正确或者该申请已处理", api.confirmAt(new confirmAtParameter() { oid = id, v = 1 }, sid));
            // A fresh request is added so that cancelAt has a pending one to cancel; the second
            // cancelAt then finds none.
            Assert.Equal("添加成功", api.addLimitTime(new addLimitTimeParameter() { oid = id, days = 2 }, sid));
            Assert.Equal("取消成功", api.cancelAt(id, sid));
            Assert.Equal("申请不存在或申请状态不在申请中或不是申请发起者", api.cancelAt(id, sid));
        }

        [Fact]
        public void AppealsWithPicturesAndEvidence()
        {
            string sid = standIn.SessionId;
            int id = standIn.Publish("申诉单");
            Assert.Equal("提交申诉成功", api.addappeal(id, new List<string>() { StandIn.Picture("ap1.gif"), StandIn.Picture("ap2.gif") }, "被封号", "打完被封", sid));
            Assert.Equal("订单不存在或状态错误", api.addappeal(None, new List<string>(), "t", "c", sid));
            appealsListList[] list = api.appeals(new Dictionary<string, int>() { { "pageNo", 1 } }, sid).list;
            Assert.True(list.Length > 2);
            appealsListList mine = list.Single(a => a.oid == id);
            // pic1 and pic2 hold only the file names of the uploaded temp paths, in the order they
            // were uploaded.
            Assert.Equal(new[] { "ap1.gif", "ap2.gif" }, new[] { mine.pic1, mine.pic2 });
            Assert.Equal("申诉单", mine.order.title);
            Assert.Equal("添加成功", api.addevidence(mine.id, "截图为证", StandIn.Picture("evi.gif"), sid));
            seeappealRet see = api.seeappeal(mine.id, sid);
            Assert.Equal("evi.gif", see.evis.Single().pic);
            Assert.True(see.order.inAppeal);
            Assert.Equal("撤销申诉成功", api.cancelAppeal(mine.id, sid));
            // Cancelling the appeal clears inAppeal on the order, and evidence sent afterwards is
            // refused because the appeal has ended.
            Assert.False(api.seeappeal(mine.id, sid).order.inAppeal);
            Assert.Equal("申诉已结束", api.addevidence(mine.id, "晚了", "", sid));
            Assert.Equal("申诉不存在或者申诉状态不正确或不是申诉发起者", api.cancelAppeal(mine.id, sid));
            Assert.Equal("申诉不存在或不是发单者和接单者", api.addevidence(None, "x", "", sid));
        }

        [Fact]
        public void EvaluationsCountForTheTaker()
        {
            string sid = standIn.SessionId;
            int id = standIn.Publish("评价单");
            // The order is taken and given finished pictures before it is evaluated; the replies
            // of these two calls are not checked.
            api.takeOrder(new takeOrderParameter() { oid = id, mob = "13800000000", qq = "1" }, sid);
            api.addpic(id, new List<string>() { StandIn.Picture("done1.gif"), StandIn.Picture("done2.gif") }, sid);
            int before = api.userEval(sid).gzs_eva_times;
            // A score of 9 is out of range. A score of 5 is accepted and must raise gzs_eva_times
            // by exactly one.
            Assert.Equal("参数超出范围", api.addEval(id, 9, "x", sid));
            Assert.Equal("评价成功", api.addEval(id, 5, "很好", sid));
            Assert.Equal("评价失败", api.addEval(None, 5, "x", sid));
            userEvalRet eval = api.userEval(sid);
            Assert.Equal(before + 1, eval.gzs_eva_times);
            Assert.True(eval.gzs_good_times >= 1);
            topicRet topic = api.topic(id, sid);
            Assert.Equal("评价单", topic.order.title);
            Assert.Equal(new[] { "done1.gif", "done2.gif" }, topic.pics.Select(p => p.url));
            Assert.Null(api.topic(None, sid).order);
        }
    }
}
