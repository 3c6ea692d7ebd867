/*
 * Runs the usage-statistics web service client against a local UsageStatsServer on a free loopback
 * port. The client is called through its event-based async methods and also synchronously. Each
 * test gets its own server, started in the constructor and stopped in Dispose. The client's URL
 * setting is rewritten before the client is built.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Parameters.ObnoNo;
using UsageStats;
using Xunit;

namespace Tests
{
    public class UsageStatsTests : IDisposable
    {
        private readonly UsageStatsServer server;
        /// <summary>
        /// Replaced in the constructor after the URL setting changes, so the client the tests use
        /// is built with the local address.
        /// </summary>
        private readonly MyService client = new MyService();

        public UsageStatsTests()
        {
            // Binding port 0 lets the OS choose a free port, which is read back and released so
            // the server can listen on it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            this.server = new UsageStatsServer(port);
            this.server.Start();
            // The client reads its URL from its setting; the test points that setting at the stand-in.
            object settings = typeof(MyService).Assembly.GetType("Parameters.Properties.Settings").GetProperty("Default").GetValue(null, null);
            // Writes through the settings indexer under the key the generated client reads its URL
            // from.
            settings.GetType().GetProperty("Item", new[] { typeof(string) }).SetValue(settings, "http://127.0.0.1:" + port + "/UsedInfoService.asmx", new object[] { "Parameters_ObnoNo_MyService" });
            this.client = new MyService();
        }

        public void Dispose()
        {
            this.server.Stop();
        }

        /// <summary>
        /// Turns an async call into a blocking one. start wires the completion event to the
        /// callback, the test waits up to ten seconds, and any error fails it.
        /// </summary>
        private static string Wait(Action<Action<string, Exception>> start)
        {
            string result = null;
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            start((r, e) => { result = r; error = e; done.Set(); });
            Assert.True(done.WaitOne(10000));
            Assert.Null(error);
            return result;
        }

        [Fact]
        public void UpdateThenBothQueriesAnswerFromWhatWasStored()
        {
            // Client c1 stores two tab-separated lines of date, name and count, then c2 adds a
            // count of 2 for 资金帐 on the same day.
            Assert.Equal("OK", Wait(set => { this.client.UpdateCompleted += (s, e) => set(e.Error == null ? e.Result : null, e.Error); this.client.UpdateAsync("u.txt", "c1", "2026-12-13\t资金帐\t3\n2026-12-13\t商品帐\t1\n"); }));
            Wait(set => { this.client.UpdateCompleted += (s, e) => set(null, e.Error); this.client.UpdateAsync("u.txt", "c2", "2026-12-13\t资金帐\t2\n"); });
            // The 资金帐 count for that day sums both clients, 3 + 2 = 5; an empty client argument
            // does not filter.
            Assert.Equal("5", Wait(set => { this.client.Query_ModuleInfoCompleted += (s, e) => set(e.Error == null ? e.Result : null, e.Error); this.client.Query_ModuleInfoAsync("2026-12-13", "资金帐", ""); }));
            // With an empty date, only c1's 商品帐 line comes back, prefixed by the client id.
            Assert.Equal("c1\t2026-12-13\t商品帐\t1\n", Wait(set => { this.client.Query_softusedInfoCompleted += (s, e) => set(e.Error == null ? e.Result : null, e.Error); this.client.Query_softusedInfoAsync("", "商品帐", "c1"); }));
        }

        [Fact]
        public void QueryWithNothingStored()
        {
            Assert.Equal("0", this.client.Query_ModuleInfo("2026-12-13", "资金帐", "c9"));
            // With nothing stored the count is "0", and a null line result is treated as empty.
            Assert.Equal("", this.client.Query_softusedInfo("2026-12-13", "资金帐", "c9") ?? "");
        }
    }
}
