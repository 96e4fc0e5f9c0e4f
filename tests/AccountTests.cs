/*
 * Calls the notice, help, money, outer order, staff and blacklist methods of the api class against
 * the back end behind the StandIn fixture, and checks the reply texts, counts and fields. Each
 * test takes its session id from that fixture, which xUnit injects through the collection
 * attribute, so the tests share its in-memory data. Lists that the tests add to are checked with
 * at-least counts, or the added row is found by a name or mobile number that only it has.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using elbenex;
using Xunit;

namespace tests
{
    [Collection("stand-in")]
    public class AccountTests
    {
        readonly StandIn standIn;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own api object while
        /// the session and data come from the shared fixture.
        /// </summary>
        readonly api api = new api();

        public AccountTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void NoticesAndHelp()
        {
            string sid = standIn.SessionId;
            Assert.Equal(3, api.notice(sid).list.Length);
            // Asking for page 2 gives back pageNumber 2 and two entries on that page.
            topicList page2 = api.noticelist(2, sid);
            Assert.Equal(2, page2.pageNumber);
            Assert.Equal(2, page2.list.Length);
            Assert.Equal("公告5", api.noticemx(5, sid).title);
            // An unknown notice id gives null instead of an exception.
            Assert.Null(api.noticemx(99, sid));
            Assert.Equal(10, api.help(1, sid).list.Length);
            Assert.Equal("第3条帮助的内容", api.helpxq(3, sid).content);
            getgonggaoRet[] adv = api.getgonggao();
            Assert.Equal(new[] { "公告1", "公告2" }, adv.Select(a => a.title));
            Assert.StartsWith("http://www.alvolix.example", adv[0].url);
            Assert.Equal(new[] { "帮助1", "帮助2" }, api.gethelp().Select(h => h.title));
            Assert.Equal("系统公告", api.getmaingonggao().title);
        }

        [Fact]
        public void MoneyCallsAnswerWithoutMovingMoney()
        {
            string sid = standIn.SessionId;
            decimal active = api.userinfo(sid).active_amount;
            Assert.Equal("充值提交成功", api.recharge(new rechargeParameter() { amount = 100M, order_id = "R1", alipay_no = "A0001" }, sid));
            // The second recharge has a new order id but the same alipay_no A0001, so duplicates
            // are found by the Alipay trade number and not by the order.
            Assert.Equal("重复的支付宝交易号", api.recharge(new rechargeParameter() { amount = 100M, order_id = "R2", alipay_no = "A0001" }, sid));
            Assert.Equal("0.01", api.withdrawConfig(sid).wdFeePer);
            Assert.Equal(2, api.getUserBanks(sid).Length);
            // Amount 0, a wrong pay password and then amount 10 with pay123 give three different
            // replies, and only the last is accepted.
            Assert.Equal("提现金额为0", api.addwithdraw(new addwithdrawParameter() { amount = 0M, paypwd = "pay123" }, sid));
            Assert.Equal("支付密码不正确", api.addwithdraw(new addwithdrawParameter() { amount = 10M, paypwd = "wrong" }, sid));
            Assert.Equal("提现申请成功", api.addwithdraw(new addwithdrawParameter() { amount = 10M, paypwd = "pay123" }, sid));
            Assert.Contains("pay@alvolix.example", api.getAlipayAcc(sid));
            // The amount goes into the returned link as written, 12.5M becoming amt=12.5.
            Assert.Equal("http://www.alvolix.example/pay/wx?amt=12.5", api.wxPay(sid, 12.5M));
            Assert.Contains("name=\"total_fee\" value=\"30\"", api.aliPay(sid, 30M));
            Assert.Equal(2, api.capitalLog(sid).list.Length);
            Assert.Equal("perr", api.addDeposit(100M, "wrong", sid));
            Assert.Equal("succ", api.addDeposit(100M, "pay123", sid));
            // The recharge, withdrawal and deposit above were all accepted, yet the active amount
            // is unchanged, so these calls only answer.
            Assert.Equal(active, api.userinfo(sid).active_amount);
        }

        [Fact]
        public void OuterOrdersOfTheThreeTypesInTheRange()
        {
            string sid = standIn.SessionId;
            Assert.Contains("succ", api.editOuter(new NameValueCollection() { { "taobao", "演示淘宝店" } }, sid));
            // An empty collection of shop names is refused.
            Assert.Contains("err", api.editOuter(new NameValueCollection(), sid));
            List<querymx> december = api.queryOuter(new DateTime(2026, 12, 1), new DateTime(2026, 12, 31), sid);
            // The later one-month range gives four orders of the three prefixes, in this order,
            // and the earlier range gives only TB003, so the orders are filtered by their dates.
            Assert.Equal(new[] { "TB001", "TB002", "JD001", "DL0005" }, december.Select(q => q.order_id));
            Assert.Equal("淘宝单一", december[0].title);
            Assert.Equal(new[] { "TB003" }, api.queryOuter(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), sid).Select(q => q.order_id));
        }

        [Fact]
        public void StaffJobsAndEmployees()
        {
            string sid = standIn.SessionId;
            Assert.True(api.jobs(sid).list.Length >= 2);
            Assert.Equal("succ", api.addJob("质检", "1,2", "pay123", sid));
            Assert.Equal("payPwdErr", api.addJob("质检", "1", "wrong", sid));
            // Single needs exactly one job of this name, so the call refused for its wrong pay
            // password must not have added one.
            jobsList job = api.jobs(sid).list.Single(j => j.name == "质检");
            Assert.Equal("1,2", api.getJob(job.id.ToString(), sid).per);
            Assert.Equal("err", api.getJob("999", sid).result);
            // Passing the job id as the last argument turns the add into an update, answered
            // upSucc instead of succ, and the name becomes 质检员 under the same id.
            Assert.Equal("upSucc", api.addJob("质检员", "1", "pay123", sid, job.id.ToString()));
            Assert.Equal("succ", api.changeJob(job.id, sid));
            Assert.Equal(1, api.jobs(sid).list.Single(j => j.id == job.id).status);
            Assert.True(api.getPermissions(sid).Count >= 2);
            // Permissions under parent 1 are ids 2 and 3, in that order.
            Assert.Equal(new[] { 2, 3 }, api.getPermissions2("1", sid).Select(p => p.id));

            Assert.Equal("注册成功", api.addEmployee("kf09", "pw", "ppw", "王五", "110101199001019999", "13600000009", job.id.ToString(), "pay123", sid));
            // The id card "123" is refused for its length.
            Assert.Equal("请填写有效的18位身份证", api.addEmployee("kf10", "pw", "ppw", "赵六", "123", "13600000010", job.id.ToString(), "pay123", sid));
            // The same account name kf09 a second time is refused, and nothing else about the call
            // differs from the first.
            Assert.Equal("账号已存在", api.addEmployee("kf09", "pw", "ppw", "王五", "110101199001019999", "13600000009", job.id.ToString(), "pay123", sid));
            employeesClass all = api.employees("", 0, sid);
            Assert.True(all.empl.list.Length > 2);
            EmployeeClass added = all.empl.list.Single(e => e.name == "kf09");
            Assert.Equal("王五", api.employee(sid, added.id).empl.true_name);
            // With the employee id as the last argument the same call updates the existing row,
            // which the next line confirms by its true name.
            Assert.Equal("更新成功", api.addEmployee("kf09", "pw", "ppw", "王小五", "110101199001019999", "13600000009", job.id.ToString(), "pay123", sid, added.id.ToString()));
            Assert.Equal("王小五", api.employee(sid, added.id).empl.true_name);
            Assert.Equal("succ", api.changeEmployee(added.id, sid));
            // emplinfo answers for the logged-in account, whose mobile number is the fixture's
            // DemoMob.
            Assert.Equal(StandIn.DemoMob, api.emplinfo(sid).mobphone);
            Assert.Equal("succ", api.dsAuth("ds001", sid));
            Assert.Equal("err", api.dsAuth("", sid));
        }

        [Fact]
        public void Blacklist()
        {
            string sid = standIn.SessionId;
            Assert.True(api.blackList(sid).Count >= 2);
            Assert.Equal("succ", api.addBlack("13500000009", sid));
            // An empty mobile number is refused.
            Assert.Equal("err", api.addBlack("", sid));
            blackListClass black = api.blackList(sid).Single(b => b.blackMobphone == "13500000009");
            Assert.Equal("succ", api.delBlack(black.id, sid));
            Assert.DoesNotContain(api.blackList(sid), b => b.id == black.id);
            // Deleting the same id again fails, because the first delete removed it.
            Assert.Equal("err", api.delBlack(black.id, sid));
        }
    }
}
