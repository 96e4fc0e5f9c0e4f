/*
 * Runs one console pass over the client calls, printing each reply. The session id from login is
 * handed to every later api call, so the run stops at once when none comes back. The order read
 * back is the first row of orderList, and its status text comes from orderStatus. The price data
 * is saved and read again under the same mobile number and game name, and the printout uses what
 * was read, not what was built.
 */
using System;
using System.IO;
using System.Linq;
using elbenex;

namespace example
{
    /// <summary>
    /// Uses the library as a caller would: signs in, lists the games, publishes an order with a
    /// picture and reads it back, then saves one area's prices to the price service
    /// and reads them back (saving shows a message box). Run it with run.sh, which starts the stand-in of stubs/.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The first argument is the mobile number and the second the password; without them
            // the run uses the demo account that stubs/Backend.cs creates.
            string mob = args.Length > 0 ? args[0] : "13800000000";
            string pwd = args.Length > 1 ? args[1] : "demo123";
            api api = new api();
            loginRet login = api.login(mob, pwd, false);
            Console.WriteLine("login: " + login.result + ", user " + (login.user == null ? "-" : login.user.nickname));
            // Without a session id the later calls could not be made, so nothing after sign-in
            // runs.
            if (string.IsNullOrEmpty(login.sessionId))
            {
                return;
            }
            manageit manage = new manageit();
            foreach (getGamesRet game in manage.getGames())
            {
                // One getAreas call is made per game, and its area names are joined into one line.
                string areas = string.Join(", ", manage.getAreas(game.id).Select(a => a.area_name));
                Console.WriteLine("game " + game.id + ": " + game.game_name + " (areas: " + areas + ")");
            }
            string picture = Path.Combine(Path.GetTempPath(), "example-order.gif");
            // WriteAllBytes replaces any file left by an earlier run.
            File.WriteAllBytes(picture, Convert.FromBase64String("R0lGODlhAQABAIAAAP///wAAACH5BAEAAAAALAAAAAABAAEAAAICRAEAOw=="));
            addOrderParameter order = new addOrderParameter() { game_id = 1, game_area_id = 11, game_server_id = 111, title = "黄金升铂金", price = 120M, bond4safe = 20M, bond4eff = 10M, timelimit_days = 3, account = "player1", account_pwd = "secret", require_info = "打到铂金Ⅴ", initPic = picture };
            Console.WriteLine("publish: " + api.addOrder(order, login.sessionId));
            // First() throws InvalidOperationException when the list comes back empty.
            orderListList mine = api.orderList(new System.Collections.Generic.Dictionary<string, string>(), login.sessionId).list.First();
            orderDetailRet detail = api.orderDetail(mine.id, login.sessionId);
            // The status text is found by indexing what orderStatus returns with the order's
            // order_status code.
            Console.WriteLine("order " + detail.id + " (" + detail.order_id + "): " + detail.title + ", price " + detail.price + ", " + mine.areaserver + ", " + mine.dlsj + ", picture " + detail.init_pic + ", status " + api.orderStatus(login.sessionId)[detail.order_status]);

            // Builds one area: one qfmcClass holding two dwmcje rows, one zk value and one
            // question with its answer.
            test.wzry.oneCaledata area = new test.wzry.oneCaledata()
            {
                qf = new System.Collections.Generic.List<test.PublicClac.qfmcClass>() { new test.PublicClac.qfmcClass() { qfmc = "艾欧尼亚", dwmclist = new System.Collections.Generic.List<test.LOL.dwmcje>() { new test.LOL.dwmcje() { dwxh = 1, dwmc = "英勇黄铜", dwje = 10M, dwdlsj = 2 }, new test.LOL.dwmcje() { dwxh = 2, dwmc = "不屈白银", dwje = 15M, dwdlsj = 3 } } } },
                zk = new System.Collections.Generic.List<decimal>() { 0.9M },
                questanswer = new System.Collections.Generic.List<test.PublicClac.questandlist>() { new test.PublicClac.questandlist() { question = "多久完成?", answer = "三天内" } }
            };
            test.newLOL.SetClass prices = new test.newLOL.SetClass();
            Console.WriteLine("save prices: " + prices.netsave(mob, "英雄联盟", new test.newLOL.dlPriceClass() { area1 = area }));
            // Reads back with the same mobile number and game name that netsave used on the line
            // above.
            test.wzry.oneCaledata saved = prices.netread(mob, "英雄联盟").area1;
            foreach (test.LOL.dwmcje dw in saved.qf.SelectMany(q => q.dwmclist))
            {
                // Every row prints qf[0] and zk[0], so empty qf or zk lists in the read data would
                // throw.
                Console.WriteLine("price " + saved.qf[0].qfmc + " " + dw.dwmc + ": " + dw.dwje + " x " + saved.zk[0]);
            }
            Console.WriteLine("Q: " + saved.questanswer[0].question + " A: " + saved.questanswer[0].answer);
        }
    }
}
