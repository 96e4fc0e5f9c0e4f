using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using elbenex;
using Xunit;

namespace tests
{
    /// <summary>
    /// Starts the stand-in program of stubs/ for the tests of one collection and points the
    /// library's requests at it through the default proxy, as http_proxy does for a run.
    /// </summary>
    public class StandIn : IDisposable
    {
        public const string DemoMob = "13800000000";
        public const string DemoPwd = "demo123";
        readonly Process process;
        readonly List<string> output = new List<string>();

        public StandIn()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stub.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            process.OutputDataReceived += (s, e) => { lock (output) { if (e.Data != null) output.Add(e.Data); } };
            process.BeginOutputReadLine();
            WaitFor(line => line.StartsWith("stand-in listening"));
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8087");
            // Under Mono, System.Web's first look-up of its encoder setting (HttpUtility.UrlEncode)
            // swaps the configuration of an AppDomain with its own config file, as the test host's
            // is, for one without App.config's price service endpoint: the encoder is set here.
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            SessionId = new api().login(DemoMob, DemoPwd, false).sessionId;
        }

        /// <summary>The demo user's session.</summary>
        public string SessionId { get; private set; }

        /// <summary>The last code that the stand-in wrote to its console for this number.</summary>
        public string CodeFor(string mob)
        {
            return WaitFor(line => line.StartsWith("code for " + mob + ": ")).Split(' ').Last();
        }

        string WaitFor(Func<string, bool> fits)
        {
            for (int i = 0; i < 300; i++)
            {
                lock (output)
                {
                    string line = output.LastOrDefault(fits);
                    if (line != null) return line;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("the stand-in did not print the line");
        }

        /// <summary>Publishes an order as the demo user and returns its id.</summary>
        public int Publish(string title, int istop = 0, string picture = null)
        {
            addOrderParameter par = new addOrderParameter() { game_id = 1, game_area_id = 11, game_server_id = 111, title = title, price = 50M, bond4safe = 10M, bond4eff = 5M, timelimit_days = 2, account = "acc", account_pwd = "pwd", istop = istop, initPic = picture };
            Assert.Equal("发布成功", new api().addOrder(par, SessionId));
            return new api().orderList(new Dictionary<string, string>(), SessionId).list.Where(o => o.title == title).Max(o => o.id);
        }

        public static string Picture(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllBytes(path, Convert.FromBase64String("R0lGODlhAQABAIAAAP///wAAACH5BAEAAAAALAAAAAABAAEAAAICRAEAOw=="));
            return path;
        }

        public void Dispose()
        {
            process.Kill();
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandIn>
    {
    }
}
