/*
 * Serves HTTPS on the loopback address so that the service bindings under test can call it. The
 * constructor makes a certificate, replaces the process-wide certificate validation callback, and
 * starts an accept loop on a background task. Each connection is handled on its own task and may
 * carry several requests in turn. Recorded requests go into the shared Requests list under a lock.
 * Dispose stops the listener, which ends the accept loop, and puts back the callback that was set
 * before, so the server must be disposed before other code relies on that callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Garnodex.Tests.ZensatroFirmenbuchXml
{
    /// <summary>
    /// An HTTPS server on 127.0.0.1 (free port, a self-signed certificate made here, which this process trusts while
    /// the server runs): the service bindings of Garnodex.Services.UVST.RENROTRO and
    /// Garnodex.Services.UVST.ZENSATRO.WiEReG speak HTTPS only. It asks for Basic credentials once
    /// (401) when a request has none and <c>basicAuth</c> is set, and answers every other request through the
    /// handler: request (headers, body) -> (content type, body).
    /// </summary>
    public sealed class TlsLocalServer : IDisposable
    {
        /// <summary>
        /// Headers are looked up without regard to case; a header that is repeated keeps its last
        /// value.
        /// </summary>
        public sealed class Received
        {
            public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public string Body;
        }

        /// <summary>
        /// Port 0 lets the operating system pick a free port, which is read back to build Url.
        /// </summary>
        private readonly TcpListener _Listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the callback before
        /// it is replaced.
        /// </summary>
        private readonly RemoteCertificateValidationCallback _Previous = ServicePointManager.ServerCertificateValidationCallback;
        public readonly List<Received> Requests = new List<Received>();
        public string Url { get; }

        public TlsLocalServer(Func<Received, (string type, string body)> reply, bool basicAuth = false)
        {
            var certificate = SelfSigned();
            // Any certificate whose hash differs from this one fails validation, for every HTTPS
            // call in the process while the server runs.
            ServicePointManager.ServerCertificateValidationCallback = (s, c, ch, e) => c != null && c.GetCertHashString() == certificate.GetCertHashString();
            _Listener.Start();
            Url = "https://127.0.0.1:" + ((IPEndPoint)_Listener.LocalEndpoint).Port + "/";
            Task.Run(() =>
            {
                while (true)
                {
                    TcpClient client;
                    // Stopping the listener in Dispose makes AcceptTcpClient throw, which ends
                    // this loop.
                    try { client = _Listener.AcceptTcpClient(); } catch { return; }
                    // A kept-alive connection loops in Serve, so each connection runs on its own
                    // task and does not block new ones.
                    Task.Run(() => Serve(client, certificate, reply, basicAuth));
                }
            });
        }

        private void Serve(TcpClient client, X509Certificate2 certificate, Func<Received, (string type, string body)> reply, bool basicAuth)
        {
            using (client)
            using (var ssl = new SslStream(client.GetStream()))
            {
                // Only TLS 1.2 is offered, with no client certificate and no revocation check.
                ssl.AuthenticateAsServer(certificate, false, System.Security.Authentication.SslProtocols.Tls12, false);
                while (true)
                {
                    var request = new Received();
                    string line;
                    // The request line itself is discarded; an empty or missing line means the
                    // client closed the connection.
                    if (string.IsNullOrEmpty(ReadLine(ssl)))
                        return;
                    while (!string.IsNullOrEmpty(line = ReadLine(ssl)))
                        request.Headers[line.Substring(0, line.IndexOf(':'))] = line.Substring(line.IndexOf(':') + 1).Trim();
                    // A client that sends Expect: 100-continue waits for this answer before it
                    // sends the body.
                    if (request.Headers.TryGetValue("Expect", out var expect) && expect.StartsWith("100"))
                        Write(ssl, "HTTP/1.1 100 Continue\r\n\r\n", null);
                    // Without Content-Length the body is taken as empty.
                    var body = new byte[request.Headers.TryGetValue("Content-Length", out var length) ? int.Parse(length) : 0];
                    // Read may return fewer bytes than asked for, so the loop keeps reading until
                    // the body is full.
                    for (int read = 0; read < body.Length;)
                        read += ssl.Read(body, read, body.Length - read);
                    request.Body = Encoding.UTF8.GetString(body);
                    // The 401 is not recorded and the connection stays open. Only the repeated
                    // request with credentials lands in Requests, so a test sees one request.
                    if (basicAuth && !request.Headers.ContainsKey("Authorization"))
                    {
                        Write(ssl, "HTTP/1.1 401 Unauthorized\r\nWWW-Authenticate: Basic realm=\"test\"\r\nContent-Length: 0\r\n\r\n", null);
                        continue;
                    }
                    // Connections are served concurrently, so adding to the list is locked.
                    lock (Requests) Requests.Add(request);
                    var (type, text) = reply(request);
                    var bytes = Encoding.UTF8.GetBytes(text);
                    // Content-Length counts UTF-8 bytes: a body of "ö" is one character but 2
                    // bytes.
                    Write(ssl, $"HTTP/1.1 200 OK\r\nContent-Type: {type}\r\nContent-Length: {bytes.Length}\r\n\r\n", bytes);
                }
            }
        }

        /// <summary>
        /// Reads one line byte by byte, skipping CR and stopping at LF. It returns null only when
        /// the stream ends before any byte is read; an ended stream after some bytes returns that
        /// partial line.
        /// </summary>
        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
                if (b != '\r') line.Append((char)b);
            return b < 0 && line.Length == 0 ? null : line.ToString();
        }

        /// <summary>
        /// The head is written as ASCII, then the body if there is one, and the stream is flushed
        /// so the client gets the answer at once.
        /// </summary>
        private static void Write(Stream stream, string head, byte[] body)
        {
            var bytes = Encoding.ASCII.GetBytes(head);
            stream.Write(bytes, 0, bytes.Length);
            if (body != null) stream.Write(body, 0, body.Length);
            stream.Flush();
        }

        private static X509Certificate2 SelfSigned()
        {
            var random = new SecureRandom();
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(random, 2048));
            var keys = generator.GenerateKeyPair();
            var name = new X509Name("CN=127.0.0.1");
            var builder = new X509V3CertificateGenerator();
            builder.SetSerialNumber(BigInteger.One);
            builder.SetIssuerDN(name);
            builder.SetSubjectDN(name);
            builder.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            builder.SetNotAfter(DateTime.UtcNow.AddDays(1));
            builder.SetPublicKey(keys.Public);
            var certificate = builder.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private, random));
            var store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("key", new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(certificate) });
            using (var pfx = new MemoryStream())
            {
                store.Save(pfx, "test".ToCharArray(), random);
                return new X509Certificate2(pfx.ToArray(), "test", X509KeyStorageFlags.Exportable);
            }
        }

        public void Dispose()
        {
            // Connections still being served are not closed here; only accepting ends.
            _Listener.Stop();
            ServicePointManager.ServerCertificateValidationCallback = _Previous;
        }
    }
}
