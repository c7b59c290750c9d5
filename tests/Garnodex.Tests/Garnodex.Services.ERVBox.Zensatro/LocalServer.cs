/*
 * Runs a small loopback HTTP server for tests. The constructor finds a free port by binding a
 * TcpListener to port 0 and releasing it, then starts an HttpListener on that URL. A background
 * loop records each request in Requests and answers with the status, content type and body that
 * the reply delegate returns. A one-shot timer disposes the server after 30 seconds unless Dispose
 * runs first. Closing the listener makes the pending GetContextAsync fail, which ends the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Garnodex.Tests.ERVBox
{
    /// <summary>A request as the local server received it.</summary>
    public class Received
    {
        public string Method, RawUrl, ContentType;
        /// <summary>
        /// The request's own header collection is stored as it is, so tests can index headers by
        /// name after the request has been answered.
        /// </summary>
        public WebHeaderCollection Headers;
        public string Body;
    }

    /// <summary>
    /// A small HTTP server on 127.0.0.1 (free port) answering each request through a handler;
    /// it stops on Dispose or by itself after 30 seconds.
    /// </summary>
    public sealed class LocalServer : IDisposable
    {
        private readonly HttpListener _Listener = new HttpListener();
        private readonly Timer _Stop;
        /// <summary>
        /// Appended by the serving loop under a lock on the list itself. Each request is added
        /// before the reply delegate runs, so a request whose reply fails is still recorded.
        /// </summary>
        public readonly List<Received> Requests = new List<Received>();
        public string Url { get; }

        /// <param name="reply">request -> (status, content type or null, body)</param>
        public LocalServer(Func<Received, (int status, string type, string body)> reply, bool chunked = false)
        {
            // Port 0 lets the system pick a free port. The probe is stopped at once so that
            // HttpListener can bind the same number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;
            // HttpListener prefixes must end with a slash, so "/" is appended to the stored Url.
            _Listener.Prefixes.Add(Url + "/");
            _Listener.Start();
            // The due time is 30000 ms and the period is Infinite, so the timer fires once and
            // disposes the server.
            _Stop = new Timer(_ => Dispose(), null, 30000, Timeout.Infinite);
            Task.Run(async () =>
            {
                // IsListening becomes false after Close, so the loop stops once the current
                // request has been handled.
                while (_Listener.IsListening)
                {
                    HttpListenerContext ctx;
                    // Once the listener is closed, GetContextAsync throws, and the catch ends the
                    // loop without an error.
                    try { ctx = await _Listener.GetContextAsync(); } catch { return; }
                    var req = new Received { Method = ctx.Request.HttpMethod, RawUrl = ctx.Request.RawUrl, ContentType = ctx.Request.ContentType, Headers = (WebHeaderCollection)ctx.Request.Headers };
                    // The body is read to the end as UTF-8 before the handler is called, so
                    // Received.Body holds the whole text.
                    using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) req.Body = r.ReadToEnd();
                    lock (Requests) Requests.Add(req);
                    var (status, type, body) = reply(req);
                    // A null body is sent as an empty response of zero bytes.
                    var bytes = Encoding.UTF8.GetBytes(body ?? "");
                    ctx.Response.StatusCode = status;
                    if (type != null) ctx.Response.ContentType = type;
                    // Without chunking, Content-Length is the UTF-8 byte count; for example, "{}"
                    // gives 2. With chunking, the length is left unset.
                    if (chunked) ctx.Response.SendChunked = true; else ctx.Response.ContentLength64 = bytes.Length;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose()
        {
            _Stop.Dispose();
            // Dispose can run twice, once from the timer and once from the caller's using block.
            // An ObjectDisposedException from the second Close is ignored.
            try { _Listener.Close(); } catch (ObjectDisposedException) { }
        }
    }
}
