// Stand-in for the Austrian justice transfer office that ERVClient.exe (022) talks to: the ERV message service V3
// (ErvNachrichtPort.cs) and the ERV-Box (ErvBox.cs), over HTTPS with client certificates, on 127.0.0.1 only. It keeps
// what it is sent in memory while it runs (TransferOffice.cs):
//   mono bin/ErvJusticeService.exe <ERVClient config.xml> --cert server.pfx --password pw --participant CODE=client.crt ...
// It listens at the ServerAddress of ERVClient's configuration (which must name 127.0.0.1 or localhost); --cert is its
// TLS certificate, and each --participant registers an ERV code with the certificate its client logs in with.
namespace ErvJusticeService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml.Linq;

    class Program
    {
        static int Main(string[] args)
        {
            Dictionary<string, X509Certificate2> participants = new Dictionary<string, X509Certificate2>();
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                string name = args[i].TrimStart('-').ToLowerInvariant();
                if (name == "participant" && args[i + 1].Contains("="))
                    participants[args[i + 1].Split('=')[0]] = new X509Certificate2(args[i + 1].Substring(args[i + 1].IndexOf('=') + 1));
                else
                    options[name] = args[i + 1];
            }
            if (args.Length == 0 || !options.ContainsKey("cert") || !options.ContainsKey("password") || participants.Count == 0)
            {
                Console.Error.WriteLine("Usage: ErvJusticeService.exe <ERVClient config.xml> --cert server.pfx --password pw --participant CODE=client.crt [--participant ...]");
                return 1;
            }

            string address = XDocument.Load(args[0]).Root.Elements().FirstOrDefault(e => e.Name.LocalName == "ServerAddress")?.Value;
            if (!Uri.TryCreate(address, UriKind.Absolute, out Uri uri) || uri.Scheme != "https" || !(uri.Host == "127.0.0.1" || uri.Host == "localhost"))
            {
                Console.Error.WriteLine("The configuration's ServerAddress must be https://127.0.0.1:PORT (found: " + address + ")");
                return 1;
            }

            TransferOffice office = new TransferOffice(participants);
            ErvNachrichtPort messagePort = new ErvNachrichtPort(office);
            ErvBox box = new ErvBox(office);
            HttpsServer server = new HttpsServer(new IPEndPoint(IPAddress.Loopback, uri.Port), new X509Certificate2(options["cert"], options["password"]), request =>
            {
                if (request.Path.TrimEnd('/').EndsWith("/services/ERVNachrichtPort/v3_0", StringComparison.Ordinal) && request.Method == "POST")
                    return messagePort.Handle(request);
                if (request.Path.StartsWith("/ervbox/", StringComparison.Ordinal))
                    return box.Handle(request);
                return HttpResponse.Text(404, "not served by the stand-in: " + request.Path);
            });
            Console.WriteLine($"ERV transfer office stand-in listening on https://127.0.0.1:{uri.Port} for {string.Join(", ", participants.Keys)}");
            server.Run();
            return 0;
        }
    }
}
