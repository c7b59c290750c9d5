// Stand-in for the Austrian justice transfer office that ERVClient.exe talks to: the ERV message service V3
// (ErvNachrichtPort.cs), the older message service V1 (ErvServiceV1Port.cs), the ERV-Box (ErvBox.cs), the user-admin
// service (UserAdminPort.cs) and the lawyers' directory and fee service (UvstPort.cs), over HTTPS with client
// certificates, on 127.0.0.1 only. It keeps what it is sent in memory while it runs (TransferOffice.cs):
//   mono bin/ErvJusticeService.exe <ERVClient config.xml> --cert server.pfx --password pw --participant CODE=client.crt ...
//       [--user NAME=PASSWORD ...]
// It listens at the ServerAddress of ERVClient's configuration (which must name 127.0.0.1 or localhost); --cert is its
// TLS certificate, each --participant registers an ERV code with the certificate its client logs in with, and each
// --user a user of the directory and fee services.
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
            Dictionary<string, string> users = new Dictionary<string, string>();
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                string name = args[i].TrimStart('-').ToLowerInvariant();
                if (name == "participant" && args[i + 1].Contains("="))
                    participants[args[i + 1].Split('=')[0]] = new X509Certificate2(args[i + 1].Substring(args[i + 1].IndexOf('=') + 1));
                else if (name == "user" && args[i + 1].Contains("="))
                    users[args[i + 1].Split('=')[0]] = args[i + 1].Substring(args[i + 1].IndexOf('=') + 1);
                else
                    options[name] = args[i + 1];
            }
            if (args.Length == 0 || !options.ContainsKey("cert") || !options.ContainsKey("password") || participants.Count == 0)
            {
                Console.Error.WriteLine("Usage: ErvJusticeService.exe <ERVClient config.xml> --cert server.pfx --password pw --participant CODE=client.crt [--participant ...] [--user NAME=PASSWORD ...]");
                return 1;
            }

            string address = XDocument.Load(args[0]).Root.Elements().FirstOrDefault(e => e.Name.LocalName == "ServerAddress")?.Value;
            if (!Uri.TryCreate(address, UriKind.Absolute, out Uri uri) || uri.Scheme != "https" || !(uri.Host == "127.0.0.1" || uri.Host == "localhost"))
            {
                Console.Error.WriteLine("The configuration's ServerAddress must be https://127.0.0.1:PORT (found: " + address + ")");
                return 1;
            }

            HttpsServer server = Serve(new TransferOffice(participants, users), new IPEndPoint(IPAddress.Loopback, uri.Port), new X509Certificate2(options["cert"], options["password"]));
            Console.WriteLine($"ERV transfer office stand-in listening on https://127.0.0.1:{uri.Port} for {string.Join(", ", participants.Keys)}");
            server.Run();
            return 0;
        }

        /// <summary>The office's services behind an HTTPS server with the certificate, listening from now on.</summary>
        internal static HttpsServer Serve(TransferOffice office, IPEndPoint endPoint, X509Certificate2 certificate)
        {
            ErvNachrichtPort messagePort = new ErvNachrichtPort(office);
            ErvServiceV1Port messagePortV1 = new ErvServiceV1Port(office, messagePort, false);
            ErvServiceV1Port participantPortV1 = new ErvServiceV1Port(office, messagePort, true);
            UserAdminPort userAdmin = new UserAdminPort(office);
            UvstPort uvst = new UvstPort(office);
            ErvBox box = new ErvBox(office);
            return new HttpsServer(endPoint, certificate, request =>
            {
                if (request.Path.TrimEnd('/').EndsWith("/services/ERVNachrichtPort/v3_0", StringComparison.Ordinal) && request.Method == "POST")
                    return messagePort.Handle(request);
                string path = request.Path.TrimEnd('/');
                if (request.Method == "POST" && (path.EndsWith("/services/EingangPort", StringComparison.Ordinal) || path.EndsWith("/services/AusgangPort", StringComparison.Ordinal)))
                    return messagePortV1.Handle(request);
                if (request.Method == "POST" && path.EndsWith("/services/TeilnehmerPortPort", StringComparison.Ordinal))
                    return participantPortV1.Handle(request);
                if (request.Method == "POST" && path.EndsWith("/services/userAdminPort", StringComparison.Ordinal))
                    return userAdmin.Handle(request);
                if (request.Method == "POST" && (path.EndsWith("/mws/services/RadPort", StringComparison.Ordinal) || path.EndsWith("/mws/services/CommonPort", StringComparison.Ordinal)))
                    return uvst.Handle(request);
                if (request.Path.StartsWith("/ervbox/", StringComparison.Ordinal))
                    return box.Handle(request);
                return HttpResponse.Text(404, "not served by the stand-in: " + request.Path);
            });
        }
    }
}
