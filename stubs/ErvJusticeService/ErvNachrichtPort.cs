// Part of the stand-in for the justice transfer office (see Program.cs): the ERV message service V3
// (ERVNachrichtPort/v3_0, SOAP 1.2 with XOP attachments) with the operations ERVClient calls: NachrichtEinbringen (send),
// NachrichtStatus (getstatus), NachrichtAbholen (get), NachrichtBestaetigen (confirm), NachrichtAnzahl (getcount),
// NachweisAbholen (process) and TeilnehmerAbfragen (participent). Requests and replies are read and written with the
// data types of Garnodex.Services.ERV.External.RENROTRO (020); a refusal is the reply's Fehler item, as the client expects.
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
    using Garnodex.Services.ERV.External.RENROTRO.ErvService.V2;

    class ErvNachrichtPort
    {
        private static readonly XNamespace _Xop = "http://www.w3.org/2004/08/xop/include";
        private static readonly XNamespace _Soap12 = "http://www.w3.org/2003/05/soap-envelope";

        private readonly TransferOffice _Office;

        public ErvNachrichtPort(TransferOffice office)
        {
            _Office = office;
        }

        public HttpResponse Handle(HttpRequest request)
        {
            try
            {
                return Answer(request);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return Fault(_Soap12, "application/soap+xml", e.Message);
            }
        }

        private HttpResponse Answer(HttpRequest request)
        {
            string contentType = request.Header("Content-Type");
            byte[] root = request.Body;
            List<MimePart> parts = new List<MimePart>();
            if (Multipart.IsMultipart(contentType))
            {
                parts = Multipart.Parse(contentType, request.Body);
                string start = Multipart.CleanContentId(Multipart.Parameter(contentType, "start"));
                MimePart rootPart = parts.FirstOrDefault(p => p.ContentId == start) ?? parts[0];
                parts.Remove(rootPart);
                root = rootPart.Body;
            }

            XDocument envelope = XDocument.Load(new MemoryStream(root));
            // An xop:Include stands for a MIME part; as in the client's encoder, its element then holds the part's
            // content id, so that the attachment's Content and Metadaten name their parts.
            foreach (XElement include in envelope.Descendants(_Xop + "Include").ToList())
            {
                XElement holder = include.Parent;
                include.Remove();
                holder.Value = Convert.ToBase64String(Encoding.UTF8.GetBytes(Multipart.CleanContentId((string)include.Attribute("href"))));
            }
            XNamespace soap = envelope.Root.Name.Namespace;
            XElement operation = envelope.Root.Element(soap + "Body")?.Elements().FirstOrDefault();
            string soapMediaType = soap == _Soap12 ? "application/soap+xml" : "text/xml";
            if (operation == null)
                return Fault(soap, soapMediaType, "SOAP body without operation");

            List<Tuple<string, string, byte[]>> replyParts = new List<Tuple<string, string, byte[]>>();
            object item;
            try
            {
                lock (_Office.Sync)
                {
                    item = Dispatch(operation, parts, request.ClientCertificate, replyParts);
                }
            }
            catch (ErvFault fault)
            {
                item = new FehlerTyp { Fehlercode = fault.Code, Fehlernachricht = fault.Message };
                replyParts.Clear();
            }
            if (item == null)
                return Fault(soap, soapMediaType, "unknown operation " + operation.Name.LocalName);

            // the reply element takes the namespace the request element came in (Mono's WCF sends it without one)
            string replyName = operation.Name.LocalName.Replace("Request", "Response");
            Type replyType = typeof(FehlerTyp).Assembly.GetType(typeof(FehlerTyp).Namespace + "." + replyName);
            object reply = Activator.CreateInstance(replyType);
            replyType.GetProperty("Item").SetValue(reply, item);
            XElement replyElement = Serialize(reply, replyName, operation.Name.Namespace);
            XDocument replyEnvelope = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap.NamespaceName),
                new XElement(soap + "Body", replyElement)));

            if (replyParts.Count == 0)
                return new HttpResponse { ContentType = soapMediaType + "; charset=utf-8", Body = ToBytes(replyEnvelope) };

            // Each attachment's Content/Metadaten keeps its part's content id rather than an xop:Include: under Mono the
            // client's MIME encoder reads the reply without its settings (the operation context is not on the reading
            // thread) and so does not resolve xop:Include; the content id is what it resolves into in either case.
            byte[] body = Multipart.WriteXop(soapMediaType, ToBytes(replyEnvelope), replyParts, out string multipartType);
            return new HttpResponse { ContentType = multipartType, Body = body };
        }

        private object Dispatch(XElement operation, List<MimePart> parts, X509Certificate2 certificate, List<Tuple<string, string, byte[]>> replyParts)
        {
            switch (operation.Name.LocalName)
            {
                case "NachrichtEinbringenRequest":
                    return Einbringen(Read<NachrichtEinbringenRequest>(operation), parts, certificate);
                case "NachrichtStatusRequest":
                    return Status(Read<NachrichtStatusRequest>(operation), certificate);
                case "NachrichtAbholenRequest":
                    return Abholen(Read<NachrichtAbholenRequest>(operation), certificate, replyParts);
                case "NachrichtBestaetigenRequest":
                    return Bestaetigen(Read<NachrichtBestaetigenRequest>(operation), certificate);
                case "NachrichtAnzahlRequest":
                    return Anzahl(Read<NachrichtAnzahlRequest>(operation), certificate);
                case "NachweisAbholenRequest":
                    return NachweisAbholen(Read<NachweisAbholenRequest>(operation), certificate, replyParts);
                case "TeilnehmerAbfragenRequest":
                    return TeilnehmerAbfragen(Read<TeilnehmerAbfragenRequest>(operation), certificate);
            }
            return null;
        }

        /// <summary>
        /// Stores the message with its attachments. It is ABGEWIESEN when an attachment's part is missing, its MD5
        /// differs from the Hash sent, an ERV-Box reference names no transfer of the sender, or the receiving
        /// participant is unknown; else EINGELANGT in the receiver's queue, or ZUGESTELLT when it goes to a justice
        /// application. A message without id gets one.
        /// </summary>
        private StatusTyp Einbringen(NachrichtEinbringenRequest request, List<MimePart> parts, X509Certificate2 certificate)
        {
            ERVNachrichtTyp nachricht = request.ERVNachricht;
            string sender = nachricht.Sender?.Teilnehmer?.TeilnehmerKennung?.Item;
            _Office.Login(certificate, sender);
            if (string.IsNullOrEmpty(nachricht.NachrichtId))
                nachricht.NachrichtId = _Office.NewId("ERV-");
            if (_Office.Find(nachricht.NachrichtId) != null)
                throw new ErvFault(TransferOffice.MessageIdReceivedBefore, $"Die Nachricht {nachricht.NachrichtId} wurde bereits eingebracht.");

            StoredMessage message = new StoredMessage { Nachricht = nachricht, Sender = sender, Received = DateTime.Now };
            KennungTyp receiver = nachricht.Empfaenger?.Teilnehmer?.TeilnehmerKennung;
            if (receiver?.ItemElementName == ItemChoiceType.Anschriftcode)
                message.Recipient = receiver.Item;

            string rejection = null;
            List<BoxTransfer> transfers = new List<BoxTransfer>();
            foreach (AnhangTyp anhang in nachricht.Anhang ?? new AnhangTyp[0])
            {
                MimePart part = FindPart(parts, anhang.Content);
                MimePart meta = FindPart(parts, anhang.Metadaten);
                if (part == null || (anhang.Metadaten != null && meta == null))
                {
                    rejection = rejection ?? $"Anhang {anhang.AnhangId} fehlt.";
                    continue;
                }
                if (anhang.Hash != null && !string.Equals(anhang.Hash.HashWert, Md5(part.Body), StringComparison.OrdinalIgnoreCase))
                    rejection = rejection ?? $"Der Hashwert von Anhang {anhang.AnhangId} stimmt nicht.";
                if (anhang.Art == AnhangArt.ERVBOX)
                {
                    string transferId = XDocument.Load(new MemoryStream(part.Body)).Descendants().FirstOrDefault(e => e.Name.LocalName == "TransferID")?.Value;
                    BoxTransfer transfer = _Office.Transfer(transferId);
                    if (transfer == null || (transfer.Owner != null && transfer.Owner != sender) || transfer.MessageId != null)
                        rejection = rejection ?? $"Der ERV-Box-Transfer {transferId} ist nicht bekannt.";
                    else
                        transfers.Add(transfer);
                }
                message.Attachments.Add(new StoredAttachment
                {
                    Anhang = anhang,
                    MediaType = part.Header("Content-Type") ?? "application/octet-stream",
                    Content = part.Body,
                    Metadaten = meta?.Body,
                });
            }
            if (rejection == null && message.Recipient != null && !_Office.IsParticipant(message.Recipient))
                rejection = $"Der Empfänger {message.Recipient} ist nicht bekannt.";

            _Office.Add(message);
            if (rejection != null)
                _Office.SetStatus(message, NachrichtStatuscode.ABGEWIESEN, rejection);
            else
            {
                _Office.SetStatus(message, message.Recipient != null ? NachrichtStatuscode.EINGELANGT : NachrichtStatuscode.ZUGESTELLT);
                transfers.ForEach(t => t.MessageId = nachricht.NachrichtId);
            }
            Console.WriteLine($"  {nachricht.NachrichtId} from {sender} to {message.Recipient ?? receiver?.Item}: {message.Status} {rejection}");
            return new StatusTyp { Code = message.Status, Zeitpunkt = message.StatusTime };
        }

        /// <summary>The status of a message the caller sent.</summary>
        private StatusTyp Status(NachrichtStatusRequest request, X509Certificate2 certificate)
        {
            _Office.Login(certificate, request.AuthenticationToken);
            StoredMessage message = SentMessage(request.AuthenticationToken, request.Nachrichtenkennung);
            return new StatusTyp { Code = message.Status, Zeitpunkt = message.StatusTime };
        }

        /// <summary>
        /// Hands out a message of the caller's queue: the one named, else the oldest not yet fetched. It counts as
        /// delivered (ZUGESTELLT) from then on and stays queued until confirmed.
        /// </summary>
        private ERVNachrichtZustellungTyp Abholen(NachrichtAbholenRequest request, X509Certificate2 certificate, List<Tuple<string, string, byte[]>> replyParts)
        {
            _Office.Login(certificate, request.AuthenticationToken);
            string id = request.Nachrichtenkennung?.NachrichtId;
            StoredMessage message = id != null
                ? _Office.Queue(request.AuthenticationToken).FirstOrDefault(m => m.Nachricht.NachrichtId == id)
                : _Office.Queue(request.AuthenticationToken).FirstOrDefault(m => !m.Fetched);
            if (message == null)
                throw new ErvFault(TransferOffice.MessageIdUnknown, id != null ? $"Die Nachricht {id} ist nicht bereitgestellt." : "Es ist keine Nachricht bereitgestellt.");

            message.Fetched = true;
            _Office.SetStatus(message, NachrichtStatuscode.ZUGESTELLT);
            ERVNachrichtTyp sent = message.Nachricht;
            return new ERVNachrichtZustellungTyp
            {
                NachrichtId = sent.NachrichtId,
                Erstellzeitpunkt = sent.Erstellzeitpunkt,
                Sender = sent.Sender,
                Empfaenger = sent.Empfaenger,
                Zustellqualitaet = sent.Zustellqualitaet,
                Anhang = message.Attachments.Select(a => Outgoing(a, replyParts)).ToArray(),
                Bereitstellungszeitpunkt = message.Received,
            };
        }

        /// <summary>Confirms a message of the caller's queue, which takes it out of the queue.</summary>
        private StatusTyp Bestaetigen(NachrichtBestaetigenRequest request, X509Certificate2 certificate)
        {
            _Office.Login(certificate, request.AuthenticationToken);
            string id = request.Nachrichtenkennung?.NachrichtId;
            StoredMessage message = _Office.Queue(request.AuthenticationToken).FirstOrDefault(m => m.Nachricht.NachrichtId == id)
                ?? throw new ErvFault(TransferOffice.MessageIdUnknown, $"Die Nachricht {id} ist nicht bereitgestellt.");
            if (!message.Fetched)
                _Office.SetStatus(message, NachrichtStatuscode.ZUGESTELLT);
            _Office.Confirm(message);
            return new StatusTyp { Code = message.Status, Zeitpunkt = DateTime.Now };
        }

        /// <summary>The caller's queue: messages not fetched yet, fetched but not confirmed, and confirmed so far.</summary>
        private Anzahl Anzahl(NachrichtAnzahlRequest request, X509Certificate2 certificate)
        {
            _Office.Login(certificate, request.AuthenticationToken);
            List<StoredMessage> queue = _Office.Queue(request.AuthenticationToken).ToList();
            return new Anzahl
            {
                Bereitgestellt = queue.Count(m => !m.Fetched),
                Abgeholt = queue.Count(m => m.Fetched),
                AbgeholtSpecified = true,
                Bestaetigt = _Office.ConfirmedCount(request.AuthenticationToken),
                BestaetigtSpecified = true,
            };
        }

        /// <summary>
        /// The proof for a message the caller sent: POSITIV once delivered, NEGATIV when refused (with the reason),
        /// none while it waits in the receiver's queue. The proof document is its PAYLOAD.
        /// </summary>
        private ERVNachrichtNachweisTyp NachweisAbholen(NachweisAbholenRequest request, X509Certificate2 certificate, List<Tuple<string, string, byte[]>> replyParts)
        {
            _Office.Login(certificate, request.AuthenticationToken);
            StoredMessage message = SentMessage(request.AuthenticationToken, request.Nachrichtenkennung);
            if (message.Status == NachrichtStatuscode.EINGELANGT)
                throw new ErvFault(TransferOffice.NoProofYet, $"Für die Nachricht {message.Nachricht.NachrichtId} liegt noch kein Nachweis vor.");

            NachweisArt art = message.Status == NachrichtStatuscode.ABGEWIESEN ? NachweisArt.NEGATIV : NachweisArt.POSITIV;
            byte[] proof = ToBytes(new XDocument(new XElement("Nachweis",
                new XElement("NachrichtId", message.Nachricht.NachrichtId),
                new XElement("Nachweisart", art),
                new XElement("Status", message.Status),
                new XElement("Zeitpunkt", message.StatusTime.ToString("o")),
                new XElement("Empfaenger", message.Recipient ?? message.Nachricht.Empfaenger?.Teilnehmer?.TeilnehmerKennung?.Item),
                message.StatusReason == null ? null : new XElement("Grund", message.StatusReason))));
            StoredAttachment document = new StoredAttachment
            {
                Anhang = new AnhangTyp { Art = AnhangArt.PAYLOAD, ContentType = ContentType.text_xml, Reihung = "1", Hash = new HashTyp { HashAlgorithmus = HashAlgorithmus.MD5, HashWert = Md5(proof) } },
                MediaType = "text/xml; charset=\"UTF-8\"",
                Content = proof,
            };
            return new ERVNachrichtNachweisTyp
            {
                NachrichtId = message.Nachricht.NachrichtId,
                Erstellzeitpunkt = message.StatusTime,
                Sender = new SenderTyp { Service = new ServiceTyp { ServiceArt = Service.JUSTIZ_AT }, Teilnehmer = Kennung(ItemChoiceType.Anwendung, "TLDZ") },
                Empfaenger = new EmpfaengerTyp { ServiceArt = Service.JUSTIZ_AT, Teilnehmer = Kennung(ItemChoiceType.Anschriftcode, message.Sender) },
                Zustellqualitaet = message.Nachricht.Zustellqualitaet,
                Anhang = new[] { Outgoing(document, replyParts) },
                Nachweisart = art,
                Nachweiszeitpunkt = message.StatusTime,
            };
        }

        /// <summary>Whether a code is a participant of the office: status E when it is, N when not.</summary>
        private TeilnehmerDaten TeilnehmerAbfragen(TeilnehmerAbfragenRequest request, X509Certificate2 certificate)
        {
            _Office.Login(certificate, request.AuthenticationToken);
            return new TeilnehmerDaten
            {
                Anschriftcode = request.Teilnehmer,
                AnschriftcodeStatus = new AnschriftcodeStatusTyp { AnschriftcodeStatus = _Office.IsParticipant(request.Teilnehmer) ? AnschriftcodeStatus.E : AnschriftcodeStatus.N },
            };
        }

        private StoredMessage SentMessage(string sender, NachrichtenkennungTyp kennung)
        {
            StoredMessage message = _Office.Find(kennung?.NachrichtId);
            if (message == null || message.Sender != sender)
                throw new ErvFault(TransferOffice.MessageIdUnknown, $"Die Nachricht {kennung?.NachrichtId} ist nicht bekannt.");
            return message;
        }

        /// <summary>A stored attachment as it goes out: new parts for its content and metadata.</summary>
        private static AnhangTyp Outgoing(StoredAttachment attachment, List<Tuple<string, string, byte[]>> replyParts)
        {
            string contentId = Guid.NewGuid().ToString("N");
            replyParts.Add(Tuple.Create(contentId, attachment.MediaType, attachment.Content));
            AnhangTyp anhang = attachment.Anhang;
            AnhangTyp outgoing = new AnhangTyp
            {
                AnhangId = "cid:" + contentId,
                ReferenzAnhangId = anhang.ReferenzAnhangId,
                Art = anhang.Art,
                ContentType = anhang.ContentType,
                Reihung = anhang.Reihung,
                Hash = anhang.Hash,
                Content = Encoding.UTF8.GetBytes(contentId),
            };
            if (attachment.Metadaten != null)
            {
                string metaId = Guid.NewGuid().ToString("N");
                replyParts.Add(Tuple.Create(metaId, "text/xml; charset=\"UTF-8\"", attachment.Metadaten));
                outgoing.Metadaten = Encoding.UTF8.GetBytes(metaId);
            }
            return outgoing;
        }

        private static TeilnehmerKennungTyp Kennung(ItemChoiceType kind, string value) =>
            new TeilnehmerKennungTyp { TeilnehmerKennung = new KennungTyp { ItemElementName = kind, Item = value } };

        private static MimePart FindPart(List<MimePart> parts, byte[] contentId) =>
            contentId == null ? null : parts.FirstOrDefault(p => p.ContentId == Multipart.CleanContentId(Encoding.UTF8.GetString(contentId)));

        private static string Md5(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "");
        }

        private static T Read<T>(XElement element)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(element.Name.LocalName) { Namespace = element.Name.NamespaceName });
            using (var reader = System.Xml.XmlReader.Create(new StringReader(element.ToString())))
                return (T)serializer.Deserialize(reader);
        }

        private static XElement Serialize(object value, string name, XNamespace ns)
        {
            XmlSerializer serializer = new XmlSerializer(value.GetType(), new XmlRootAttribute(name) { Namespace = ns.NamespaceName });
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, value);
                stream.Position = 0;
                return XDocument.Load(stream).Root;
            }
        }

        private static byte[] ToBytes(XDocument document)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
                    document.Save(writer, SaveOptions.DisableFormatting);
                return stream.ToArray();
            }
        }

        private static HttpResponse Fault(XNamespace soap, string mediaType, string reason)
        {
            XDocument fault = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap.NamespaceName), new XElement(soap + "Body", new XElement(soap + "Fault",
                new XElement(soap + "Code", new XElement(soap + "Value", "s:Sender")),
                new XElement(soap + "Reason", new XElement(soap + "Text", new XAttribute(XNamespace.Xml + "lang", "de"), reason))))));
            return new HttpResponse { Status = 500, ContentType = mediaType + "; charset=utf-8", Body = ToBytes(fault) };
        }
    }
}
