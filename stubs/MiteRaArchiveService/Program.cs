// Stand-in for the lawyers' document archive service (MiteRa r8 / Archivium v3 REST) that MiteRa.exe talks to.
// It listens on 127.0.0.1 only and keeps what it is sent in memory while it runs:
//   mono bin/MiteRaArchiveService.exe --port 8085 --cert server.pfx --password pw --clientcert client.crt
// --cert is the test certificate it signs its XML replies with, --clientcert the certificate of the MiteRa user
// whose signatures and tokens it checks. Routes, as MiteRa's actions call them:
//   POST {host}/archive/item                    signed XML: stored as a new item, 201 + Location archive/item/N
//   PUT|POST {host}/archive/item/N              signed XML: stored as item N
//   PUT|POST {host}/archive/item/N/image        binary (Authorization token): stored as item N's document
//   GET {host}/archive/item/N[/metadata]        item N's XML, signed by this service
//   GET {host}/archive/item/N/image             item N's document, application/octet-stream
//   DELETE {host}/archive/item/N                removes item N
//   POST {host}/search                          signed searchRequest: the stored items that match, signed
// Requests without an XML body must carry a valid `MITERA|ARCHIVIUM ver="1", token="..."` Authorization header.
namespace MiteRaArchiveService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;

    class Program
    {
        private static readonly Regex _ItemRoute = new Regex(@"^/archive/item/(\d+)(/metadata|/image)?/?$");

        private static X509Certificate2 _ServerCert;
        private static Verifier _Verifier;
        private static readonly Dictionary<int, XmlDocument> _Items = new Dictionary<int, XmlDocument>();
        private static readonly Dictionary<int, byte[]> _Images = new Dictionary<int, byte[]>();
        private static int _NextId = 1;

        static int Main(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
                options[args[i].TrimStart('-').ToLowerInvariant()] = args[i + 1];
            if (!options.ContainsKey("cert") || !options.ContainsKey("password") || !options.ContainsKey("clientcert"))
            {
                Console.Error.WriteLine("Usage: MiteRaArchiveService.exe [--port 8085] --cert server.pfx --password pw --clientcert client.crt");
                return 1;
            }

            _ServerCert = new X509Certificate2(options["cert"], options["password"]);
            _Verifier = new Verifier(File.ReadAllBytes(options["clientcert"]));
            string prefix = $"http://127.0.0.1:{(options.ContainsKey("port") ? options["port"] : "8085")}/";

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Archive stand-in listening on " + prefix);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                int status;
                try
                {
                    status = Handle(context);
                }
                catch (Exception e)
                {
                    status = Reply(context, 500, "text/plain", Encoding.UTF8.GetBytes(e.Message));
                }
                Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.PathAndQuery} -> {status}");
            }
        }

        private static int Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            string method = request.HttpMethod;
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }

            XmlDocument xml = null;
            string contentType = request.ContentType ?? string.Empty;
            if (contentType.StartsWith(Verifier.MiteraMimeType) || contentType.StartsWith(Verifier.ArchiviumMimeType))
            {
                // MiteRa signs XML bodies instead of sending a token.
                xml = new XmlDocument { PreserveWhitespace = true };
                xml.Load(new MemoryStream(body));
                string error = _Verifier.CheckSignedXml(xml);
                if (error != null)
                    return Reply(context, 403, "text/plain", Encoding.UTF8.GetBytes(error));
            }
            else
            {
                string error = _Verifier.CheckAuthorization(request.Headers["Authorization"], request.Url);
                if (error != null)
                    return Reply(context, 401, "text/plain", Encoding.UTF8.GetBytes(error));
            }

            if (method == "POST" && path.TrimEnd('/') == "/search")
            {
                if (xml == null)
                    return Reply(context, 415, "text/plain", Encoding.UTF8.GetBytes("search needs a signed searchRequest"));
                return ReplyXml(context, 200, DeedSearch.Answer(xml, _Items));
            }

            if (method == "POST" && path.TrimEnd('/') == "/archive/item")
            {
                if (xml == null)
                    return Reply(context, 415, "text/plain", Encoding.UTF8.GetBytes("a new item needs a signed XML body"));
                int id = _NextId++;
                _Items[id] = xml;
                context.Response.Headers["Location"] = $"archive/item/{id}";
                return ReplyXml(context, 201, Receipt(xml.DocumentElement.NamespaceURI, id));
            }

            Match route = _ItemRoute.Match(path);
            if (!route.Success)
                return Reply(context, 404, "text/plain", Encoding.UTF8.GetBytes("No such resource: " + path));

            int item = int.Parse(route.Groups[1].Value);
            bool image = route.Groups[2].Value == "/image";
            switch (method)
            {
                case "PUT":
                case "POST":
                    if (image && xml == null)
                        _Images[item] = body;
                    else if (!image && xml != null)
                        _Items[item] = xml;
                    else
                        return Reply(context, 415, "text/plain", Encoding.UTF8.GetBytes(image ? "an image is binary" : "an item is signed XML"));
                    _NextId = Math.Max(_NextId, item + 1);
                    return ReplyXml(context, 201, Receipt((xml ?? (_Items.ContainsKey(item) ? _Items[item] : null))?.DocumentElement.NamespaceURI ?? Verifier.MiteRaNamespace, item));
                case "GET":
                    if (image)
                    {
                        if (!_Images.ContainsKey(item))
                            return Reply(context, 404, "text/plain", Encoding.UTF8.GetBytes($"Item {item} has no document"));
                        return Reply(context, 200, "application/octet-stream", _Images[item]);
                    }
                    if (!_Items.ContainsKey(item))
                        return Reply(context, 404, "text/plain", Encoding.UTF8.GetBytes($"No item {item}"));
                    XmlDocument reply = (XmlDocument)_Items[item].CloneNode(true);
                    // the sender's signature goes; the reply carries this service's own signature alone
                    foreach (XmlNode signature in reply.DocumentElement.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == "Signature").ToList())
                        reply.DocumentElement.RemoveChild(signature);
                    return ReplyXml(context, 200, reply);
                case "DELETE":
                    bool found = image ? _Images.Remove(item) : _Items.Remove(item) | _Images.Remove(item);
                    return found ? Reply(context, 204, "text/plain", new byte[0])
                        : Reply(context, 404, "text/plain", Encoding.UTF8.GetBytes($"No item {item}"));
                default:
                    return Reply(context, 405, "text/plain", Encoding.UTF8.GetBytes("Method not allowed: " + method));
            }
        }

        /// <summary>The answer to a stored item: its print id, in the namespace the sender used.</summary>
        private static XmlDocument Receipt(string ns, int id)
        {
            XmlDocument receipt = new XmlDocument();
            receipt.AppendChild(receipt.CreateElement("receipt", ns));
            XmlElement printId = receipt.CreateElement("printId", ns);
            printId.InnerText = id.ToString();
            receipt.DocumentElement.AppendChild(printId);
            return receipt;
        }

        private static int ReplyXml(HttpListenerContext context, int status, XmlDocument reply)
        {
            Verifier.SignReply(reply, _ServerCert);
            string mime = reply.DocumentElement.NamespaceURI == Verifier.ArchiviumNamespace ? Verifier.ArchiviumMimeType : Verifier.MiteraMimeType;
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    reply.Save(writer);
                return Reply(context, status, mime, ms.ToArray());
            }
        }

        private static int Reply(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            HttpListenerResponse response = context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
            return status;
        }
    }
}
