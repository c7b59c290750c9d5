using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Garnodex.Tests.ERV;

namespace Garnodex.Tests.ERVClient
{
    /// <summary>
    /// The justice transfer office stand-in (stubs/ErvJusticeService) as the README's run starts it, here in the test
    /// process on a free port of 127.0.0.1: two participants with certificates of their own (PKCS#12, password
    /// <see cref="Password"/>) and a user of the directory and fee services. The ERVClient and Garnodex.Services.ERV.RENROTRO tests start one each.
    /// </summary>
    public sealed class ErvJusticeStandIn : IDisposable
    {
        public const string Sender = "R123456";
        public const string Receiver = "R654321";
        public const string Password = "test123";
        public const string User = "vst1";
        public const string UserPassword = "geheim";

        private readonly global::ErvJusticeService.HttpsServer _Server;

        /// <summary>What the office holds (messages, queues, log).</summary>
        internal readonly global::ErvJusticeService.TransferOffice Office;

        /// <summary>Each participant's certificate with private key.</summary>
        public readonly Dictionary<string, byte[]> Certificates = new Dictionary<string, byte[]>
        {
            [Sender] = ErvTestHost.Certificate(DateTime.Now.AddDays(-1), DateTime.Now.AddYears(1), Password, "CN=Kanzlei Berger, L=Wien"),
            [Receiver] = ErvTestHost.Certificate(DateTime.Now.AddDays(-1), DateTime.Now.AddYears(1), Password, "CN=Kanzlei Huber, L=Graz"),
        };

        public ErvJusticeStandIn()
        {
            Office = new global::ErvJusticeService.TransferOffice(
                Certificates.ToDictionary(c => c.Key, c => new X509Certificate2(c.Value, Password)),
                new Dictionary<string, string> { [User] = UserPassword });
            var serverCertificate = new X509Certificate2(ErvTestHost.Certificate(DateTime.Now.AddDays(-1), DateTime.Now.AddYears(1), Password, "CN=127.0.0.1"), Password);
            _Server = global::ErvJusticeService.Program.Serve(Office, new IPEndPoint(IPAddress.Loopback, 0), serverCertificate);
            new Thread(_Server.Run) { IsBackground = true }.Start();
        }

        /// <summary>Scheme, host and port, as ERVClient's ServerAddress names them.</summary>
        public string Address => "https://127.0.0.1:" + _Server.Port;

        public void Dispose() => _Server.Stop();
    }
}
