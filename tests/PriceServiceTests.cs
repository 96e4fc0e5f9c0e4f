/*
 * Saves rank price tables for two games through the price service under the demo mobile number and
 * reads them back, comparing the JSON of what was saved with what was read. Area builds one area's
 * table with two tiers, where the second tier costs double the first, plus two discounts and one
 * question. Each save shows a message box and blocks until the box closes, so ClosingTheMessageBox
 * starts a shell process that uses xdotool to wait up to 60 seconds for a visible window named OK
 * and click it. The second test also checks that a save under one game leaves the other game's
 * saved table unchanged.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Newtonsoft.Json;
using test.LOL;
using test.wzry;
using Xunit;

namespace tests
{
    [Collection("stand-in")]
    public class PriceServiceTests
    {
        const string Account = StandIn.DemoMob;

        /// <summary>
        /// The fixture is taken but not stored. Its start-up, which sets the proxy and the encoder,
        /// is what these tests need.
        /// </summary>
        public PriceServiceTests(StandIn standIn)
        {
        }

        static oneCaledata Area(string name, decimal amount)
        {
            return new oneCaledata()
            {
                qf = new List<test.PublicClac.qfmcClass>() { new test.PublicClac.qfmcClass() { qfmc = name, dwmclist = new List<dwmcje>() { new dwmcje() { dwxh = 1, dwmc = "黄铜", dwje = amount, dwdlsj = 2 }, new dwmcje() { dwxh = 2, dwmc = "白银", dwje = amount * 2, dwdlsj = 3 } } } },
                zk = new List<decimal>() { 0.9M, 0.85M },
                questanswer = new List<test.PublicClac.questandlist>() { new test.PublicClac.questandlist() { question = "多久完成?", answer = "三天" } }
            };
        }

        // netsave shows a message box and returns once it is closed: click its OK button.
        static void ClosingTheMessageBox(System.Action save)
        {
            // The closer is started first so that it is already waiting when save blocks. It must
            // then exit with code 0 within 10 seconds after save returns.
            Process closer = Process.Start(new ProcessStartInfo("sh", "-c \"w=$(timeout 60 xdotool search --sync --onlyvisible --name '^OK$' | head -1); xdotool mousemove --window $w 5 5 click 1\"") { UseShellExecute = false });
            save();
            Assert.True(closer.WaitForExit(10000));
            Assert.Equal(0, closer.ExitCode);
        }

        [Fact]
        public void LeagueRankPricesSaveAndReadBack()
        {
            test.newLOL.dlPriceClass prices = new test.newLOL.dlPriceClass() { area1 = Area("艾欧尼亚", 10M), area2 = Area("祖安", 12.5M), ptarea = Area("普通区", 8M) };
            ClosingTheMessageBox(() => Assert.True(new test.newLOL.SetClass().netsave(Account, "英雄联盟", prices)));
            test.newLOL.dlPriceClass back = new test.newLOL.SetClass().netread(Account, "英雄联盟");
            Assert.Equal(JsonConvert.SerializeObject(prices), JsonConvert.SerializeObject(back));
            // The second tier is built at double the area amount, so 12.5 becomes the 25 read back
            // for area2.
            Assert.Equal(25M, back.area2.qf[0].dwmclist[1].dwje);
            // A number with no saved table reads back as null.
            Assert.Null(new test.newLOL.SetClass().netread("13900000077", "英雄联盟"));
        }

        [Fact]
        public void QQRacingPricesSaveUnderTheirOwnGame()
        {
            string league = JsonConvert.SerializeObject(new test.newLOL.SetClass().netread(Account, "英雄联盟"));
            test.qqcar.dlPriceClass prices = new test.qqcar.dlPriceClass() { area1 = Area("电信区", 30M) };
            ClosingTheMessageBox(() => Assert.True(new test.qqcar.dataClass().netsave(Account, "QQ飞车", prices)));
            test.qqcar.dlPriceClass back = new test.qqcar.dataClass().netread(Account, "QQ飞车");
            Assert.Equal(JsonConvert.SerializeObject(prices), JsonConvert.SerializeObject(back));
            Assert.Equal("三天", back.area1.questanswer.Single().answer);
            Assert.Equal(league, JsonConvert.SerializeObject(new test.newLOL.SetClass().netread(Account, "英雄联盟")));
        }
    }
}
