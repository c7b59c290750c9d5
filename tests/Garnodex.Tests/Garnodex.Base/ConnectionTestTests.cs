/*
 * Tests the program's HTTP connection test and its shared HTTP client against an HttpListener on a
 * free loopback port. FreePort gets a port from the OS, and Within fails any awaited task that
 * takes longer than 20 seconds, so a hung request fails the test instead of stalling the run. The
 * first test's listener answers two requests, 200 for "/ok" and 503 for anything else, and the
 * test checks the result state and the failure details. The second test swaps in settings through
 * ExcerptsTestHost and checks that Web.GetSharedHttpClient reacts to later proxy and timeout
 * changes. The third expects an exception when nothing listens on the port. Each test closes its
 * listener in a finally block, and the second also restores LxApp.Instance there.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Tests.Excerpts;
using Xunit;

namespace Garnodex.Tests.Base
{
    public class ConnectionTestTests
    {
        /// <summary>The program's HTTP connection test, pointed at this machine.</summary>
        class LocalConnectionTest : GenericConnectionTest
        {
            /// <summary>
            /// Holds the address given to the constructor; the Url override returns it, so the base
            /// test requests exactly this address.
            /// </summary>
            readonly string _Url;
            public LocalConnectionTest(string url) { _Url = url; }
            /// <summary>
            /// A fixed Id is enough here: the assertions look only at the result state, the details
            /// and Nicename.
            /// </summary>
            public override Guid Id => Guid.Empty;
            public override string Url => _Url;
        }

        /// <summary>
        /// Port 0 lets the OS choose a free loopback port. The listener is stopped right away so
        /// that the HttpListener, or nothing at all in the unreachable test, can use that port
        /// next.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// If the 20-second delay wins the race, WhenAny returns the delay and Assert.Same fails.
        /// Otherwise the task is awaited again so that any exception it ended with is thrown here.
        /// </summary>
        static async Task Within(Task task)
        {
            Assert.Same(task, await Task.WhenAny(task, Task.Delay(TimeSpan.FromSeconds(20))));
            await task;
        }

        [Fact]
        public async Task ReachableServerPassesAndAnErrorAnswerFails()
        {
            int port = FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            try
            {
                // Serves exactly two requests, one for each connection test below; serve only
                // completes after both, which the final Within(serve) confirms.
                var serve = Task.Run(async () =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        var ctx = await listener.GetContextAsync();
                        bool ok = ctx.Request.Url.AbsolutePath == "/ok";
                        // Only the exact path "/ok" gets 200, so the "/down" test receives 503.
                        ctx.Response.StatusCode = ok ? 200 : 503;
                        // The error body has an empty line between its two text lines, so the
                        // details check can see both lines with the empty one dropped.
                        var body = System.Text.Encoding.UTF8.GetBytes(ok ? "fine" : "wartung\r\n\r\nbis 12 Uhr");
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                        // Closing the response completes the client's request; without it
                        // ExecuteAsync would wait until Within gives up.
                        ctx.Response.Close();
                    }
                });

                var test = new LocalConnectionTest($"http://127.0.0.1:{port}/ok");
                var result = new TestResult(test);
                await Within(test.ExecuteAsync(result));
                Assert.Equal(TestResultState.Success, result.State);
                // Nicename is built from the host part of the URL; the port and path do not appear
                // in it.
                Assert.Equal("Verbindung: 127.0.0.1", test.Nicename);

                var down = new LocalConnectionTest($"http://127.0.0.1:{port}/down");
                var failed = new TestResult(down);
                await Within(down.ExecuteAsync(failed));
                Assert.Equal(TestResultState.Failure, failed.State);
                Assert.Contains("wartung", failed.Details);      // the answer's lines, empty ones dropped
                Assert.Contains("bis 12 Uhr", failed.Details);
                await Within(serve);
            }
            finally
            {
                // Runs even when an assertion fails, so the prefix on this port is released.
                listener.Close();
            }
        }

        [Fact]
        public async Task SharedClientTakesProxyAndTimeoutChangedAfterItsFirstRequest()
        {
            int port = FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            IGarnodexApp previous = null;
            try
            {
                // Two requests are expected: one through the first client and one through the
                // client taken after the settings change.
                var serve = Task.Run(async () =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        var ctx = await listener.GetContextAsync();
                        ctx.Response.StatusCode = 200;
                        ctx.Response.Close();
                    }
                });
                // Setting values keyed by setting id. The test changes entries later without
                // calling the host again, so the shared client has to read the current values each
                // time it is requested.
                var values = new Dictionary<Guid, object>();
                // The global app instance is saved here and put back in finally, so later tests
                // see the app they had before.
                previous = LxApp.Instance;
                ExcerptsTestHost.Install(Guid.NewGuid()).UseSettings(values, TimeSpan.FromMinutes(10));
                var first = Web.GetSharedHttpClient();
                // This first request goes out before any setting changes, which is the situation
                // the test name describes.
                Assert.Equal(HttpStatusCode.OK, (await first.GetAsync($"http://127.0.0.1:{port}/")).StatusCode);

                // the user sets up a proxy, later turns it off again and changes the answer timeout
                values[GarnodexBaseConsts.UseProxyId] = true;
                // Nothing listens as a proxy at this address; no request is sent while the proxy
                // is on, because the check below only compares client instances.
                values[GarnodexBaseConsts.ProxyAddressId] = "http://127.0.0.1:3128";
                // Turning the proxy on must produce a client other than the one already used.
                Assert.NotSame(first, Web.GetSharedHttpClient());
                values[GarnodexBaseConsts.UseProxyId] = false;
                values[GarnodexBaseConsts.ReceiveTimeoutId] = TimeSpan.FromMinutes(3);
                var last = Web.GetSharedHttpClient();
                // The client returned after the timeout change carries the new 3-minute timeout
                // instead of the 10 minutes passed to UseSettings.
                Assert.Equal(TimeSpan.FromMinutes(3), last.Timeout);
                // A 200 from the listener shows this client connects directly again now that the
                // proxy is off.
                Assert.Equal(HttpStatusCode.OK, (await last.GetAsync($"http://127.0.0.1:{port}/")).StatusCode);
                await Within(serve);
            }
            finally
            {
                LxApp.Instance = previous;
                listener.Close();
            }
        }

        [Fact]
        public async Task UnreachableServerFailsTheTest()
        {
            // No listener is started on this port, so the connection is refused.
            var test = new LocalConnectionTest($"http://127.0.0.1:{FreePort()}/");
            var run = test.ExecuteAsync(new TestResult(test));
            // Same bound as Within, but the task is kept unawaited so Assert.ThrowsAsync can
            // observe its exception.
            Assert.Same(run, await Task.WhenAny(run, Task.Delay(TimeSpan.FromSeconds(20))));
            await Assert.ThrowsAsync<System.Net.Http.HttpRequestException>(() => run);   // refused: the test reports no result
        }
    }
}
