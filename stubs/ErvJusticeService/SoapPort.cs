// Part of the stand-in for the justice transfer office (see Program.cs): what its SOAP services share. A request comes
// as a plain envelope or as a MIME multipart with XOP parts (the MIME encoder of Garnodex.Communication, and WCF's MTOM
// encoder, which under Mono writes the multipart headers into the body); its operation element goes to the service, whose
// reply element is written back in the envelope, as a multipart when it has parts or the client's encoder is MTOM. A
// refusal (ErvFault) is the reply the service makes of it, else a SOAP fault whose reason holds the refusal's code and
// text: Mono's WCF client reads a fault detail as ExceptionDetail unless the reply's action names the fault (SOAP 1.1
// replies carry none), so the services' typed details would end as a serialization error. Each call is written to the
// office's log, which the user-admin service lists.
namespace ErvJusticeService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Xml.Linq;
    using System.Xml.Serialization;

    abstract class SoapPort
    {
        private static readonly XNamespace _Xop = "http://www.w3.org/2004/08/xop/include";
        protected static readonly XNamespace Soap12 = "http://www.w3.org/2003/05/soap-envelope";

        protected readonly TransferOffice Office;

        protected SoapPort(TransferOffice office)
        {
            Office = office;
        }

        /// <summary>Whether the clients of the service read their replies with WCF's MTOM encoder (always a multipart).</summary>
        protected virtual bool Mtom => false;

        /// <summary>The reply to the operation element, or null for an operation the service does not offer.</summary>
        protected abstract XElement Dispatch(XElement operation, List<MimePart> parts, X509Certificate2 certificate, List<Tuple<string, string, byte[]>> replyParts);

        /// <summary>The reply that carries a refusal, or null when the service answers it with a SOAP fault.</summary>
        protected virtual XElement Refusal(ErvFault fault, XElement operation) => null;

        public HttpResponse Handle(HttpRequest request)
        {
            XNamespace soap = Soap12;
            try
            {
                string contentType = request.Header("Content-Type");
                byte[] body = request.Body;
                List<MimePart> parts = new List<MimePart>();
                if (Multipart.IsMultipart(contentType))
                {
                    if (Multipart.Parameter(contentType, "boundary") == null)
                        body = Multipart.SkipHeaders(body, ref contentType);
                    parts = Multipart.Parse(contentType, body);
                    string start = Multipart.CleanContentId(Multipart.Parameter(contentType, "start"));
                    MimePart rootPart = parts.FirstOrDefault(p => p.ContentId == start) ?? parts[0];
                    parts.Remove(rootPart);
                    body = rootPart.Body;
                }

                XDocument envelope = XDocument.Load(new MemoryStream(body));
                // An xop:Include stands for a MIME part; as in the client's encoder, its element then holds the part's
                // content id, so that an attachment's content names its part.
                foreach (XElement include in envelope.Descendants(_Xop + "Include").ToList())
                {
                    XElement holder = include.Parent;
                    include.Remove();
                    holder.Value = Convert.ToBase64String(Encoding.UTF8.GetBytes(Multipart.CleanContentId((string)include.Attribute("href"))));
                }
                soap = envelope.Root.Name.Namespace;
                XElement operation = envelope.Root.Element(soap + "Body")?.Elements().FirstOrDefault();
                if (operation == null)
                    return Fault(soap, "SOAP body without operation");

                List<Tuple<string, string, byte[]>> replyParts = new List<Tuple<string, string, byte[]>>();
                XElement reply;
                try
                {
                    lock (Office.Sync)
                    {
                        reply = Dispatch(operation, parts, request.ClientCertificate, replyParts);
                    }
                    if (reply == null)
                        return Fault(soap, "unknown operation " + operation.Name.LocalName);
                    Office.Log(request.ClientCertificate, GetType().Name, operation, null);
                }
                catch (ErvFault fault)
                {
                    Office.Log(request.ClientCertificate, GetType().Name, operation, fault);
                    replyParts.Clear();
                    reply = Refusal(fault, operation);
                    if (reply == null)
                        return Fault(soap, fault.Code + ": " + fault.Message);
                }

                XDocument replyEnvelope = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap.NamespaceName),
                    new XElement(soap + "Body", reply)));
                return Write(soap, replyEnvelope, replyParts, 200);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return Fault(soap, e.Message);
            }
        }

        private HttpResponse Write(XNamespace soap, XDocument envelope, List<Tuple<string, string, byte[]>> replyParts, int status)
        {
            string soapMediaType = soap == Soap12 ? "application/soap+xml" : "text/xml";
            if (replyParts.Count == 0 && !Mtom)
                return new HttpResponse { Status = status, ContentType = soapMediaType + "; charset=utf-8", Body = ToBytes(envelope) };

            // Each attachment's content keeps its part's content id rather than an xop:Include: under Mono the
            // client's MIME encoder reads the reply without its settings (the operation context is not on the reading
            // thread) and so does not resolve xop:Include; the content id is what it resolves into in either case.
            byte[] body = Multipart.WriteXop(soapMediaType, ToBytes(envelope), replyParts, out string multipartType);
            return new HttpResponse { Status = status, ContentType = multipartType, Body = body };
        }

        /// <summary>The reply element: the value under the name the client reads, in the namespace the request came in.</summary>
        protected static XElement Reply(object value, string name, XElement operation) => Serialize(value, name, operation.Name.Namespace);

        protected static T Read<T>(XElement element)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(element.Name.LocalName) { Namespace = element.Name.NamespaceName });
            using (var reader = System.Xml.XmlReader.Create(new StringReader(element.ToString())))
                return (T)serializer.Deserialize(reader);
        }

        protected static XElement Serialize(object value, string name, XNamespace ns)
        {
            XmlSerializer serializer = new XmlSerializer(value.GetType(), new XmlRootAttribute(name) { Namespace = ns.NamespaceName });
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, value);
                stream.Position = 0;
                return XDocument.Load(stream).Root;
            }
        }

        protected static byte[] ToBytes(XDocument document)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
                    document.Save(writer, SaveOptions.DisableFormatting);
                return stream.ToArray();
            }
        }

        protected static MimePart FindPart(List<MimePart> parts, byte[] contentId) =>
            contentId == null ? null : parts.FirstOrDefault(p => p.ContentId == Multipart.CleanContentId(Encoding.UTF8.GetString(contentId)));

        protected static string Md5(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "");
        }

        /// <summary>A SOAP fault of the request's SOAP version.</summary>
        private HttpResponse Fault(XNamespace soap, string reason)
        {
            XElement fault = soap == Soap12
                ? new XElement(soap + "Fault",
                    new XElement(soap + "Code", new XElement(soap + "Value", "s:Sender")),
                    new XElement(soap + "Reason", new XElement(soap + "Text", new XAttribute(XNamespace.Xml + "lang", "de"), reason)))
                : new XElement(soap + "Fault",
                    new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", new XAttribute(XNamespace.Xml + "lang", "de"), reason));
            XDocument envelope = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap.NamespaceName), new XElement(soap + "Body", fault)));
            return Write(soap, envelope, new List<Tuple<string, string, byte[]>>(), 500);
        }
    }
}
