// Part of the stand-in for the justice transfer office (see Program.cs): the ERV message service V3
// (ERVNachrichtPort/v3_0, SOAP 1.2 with XOP attachments) with the operations ERVClient calls: NachrichtEinbringen (send),
// NachrichtStatus (getstatus), NachrichtAbholen (get), NachrichtBestaetigen (confirm), NachrichtAnzahl (getcount),
// NachweisAbholen (process) and TeilnehmerAbfragen (participent). Requests and replies are read and written with the
// data types of Garnodex.Services.ERV.External.RENROTRO; a refusal is the reply's Fehler item, as the client expects.
namespace ErvJusticeService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Xml.Linq;
    using Garnodex.Services.ERV.External.RENROTRO.ErvService.V2;

    class ErvNachrichtPort : SoapPort
    {
        public ErvNachrichtPort(TransferOffice office) : base(office)
        {
        }

        protected override XElement Dispatch(XElement operation, List<MimePart> parts, X509Certificate2 certificate, List<Tuple<string, string, byte[]>> replyParts)
        {
            object item = Item(operation, parts, certificate, replyParts);
            return item == null ? null : Reply(operation, item);
        }

        /// <summary>The ERV services answer a refusal with the reply's Fehler item.</summary>
        protected override XElement Refusal(ErvFault fault, XElement operation) =>
            Reply(operation, new FehlerTyp { Fehlercode = fault.Code, Fehlernachricht = fault.Message });

        private static XElement Reply(XElement operation, object item)
        {
            string replyName = operation.Name.LocalName.Replace("Request", "Response");
            Type replyType = typeof(FehlerTyp).Assembly.GetType(typeof(FehlerTyp).Namespace + "." + replyName);
            object reply = Activator.CreateInstance(replyType);
            replyType.GetProperty("Item").SetValue(reply, item);
            return Reply(reply, replyName, operation);
        }

        private object Item(XElement operation, List<MimePart> parts, X509Certificate2 certificate, List<Tuple<string, string, byte[]>> replyParts)
        {
            switch (operation.Name.LocalName)
            {
                case "NachrichtEinbringenRequest":
                    return Einbringen(Read<NachrichtEinbringenRequest>(operation).ERVNachricht, parts, certificate);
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
        internal StatusTyp Einbringen(ERVNachrichtTyp nachricht, List<MimePart> parts, X509Certificate2 certificate)
        {
            string sender = nachricht.Sender?.Teilnehmer?.TeilnehmerKennung?.Item;
            Office.Login(certificate, sender);
            if (string.IsNullOrEmpty(nachricht.NachrichtId))
                nachricht.NachrichtId = Office.NewId("ERV-");
            if (Office.Find(nachricht.NachrichtId) != null)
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
                    BoxTransfer transfer = Office.Transfer(transferId);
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
            if (rejection == null && message.Recipient != null && !Office.IsParticipant(message.Recipient))
                rejection = $"Der Empfänger {message.Recipient} ist nicht bekannt.";

            Office.Add(message);
            if (rejection != null)
                Office.SetStatus(message, NachrichtStatuscode.ABGEWIESEN, rejection);
            else
            {
                Office.SetStatus(message, message.Recipient != null ? NachrichtStatuscode.EINGELANGT : NachrichtStatuscode.ZUGESTELLT);
                transfers.ForEach(t => t.MessageId = nachricht.NachrichtId);
            }
            Console.WriteLine($"  {nachricht.NachrichtId} from {sender} to {message.Recipient ?? receiver?.Item}: {message.Status} {rejection}");
            return new StatusTyp { Code = message.Status, Zeitpunkt = message.StatusTime };
        }

        /// <summary>The status of a message the caller sent.</summary>
        private StatusTyp Status(NachrichtStatusRequest request, X509Certificate2 certificate)
        {
            Office.Login(certificate, request.AuthenticationToken);
            StoredMessage message = Office.Sent(request.AuthenticationToken, request.Nachrichtenkennung?.NachrichtId);
            return new StatusTyp { Code = message.Status, Zeitpunkt = message.StatusTime };
        }

        /// <summary>
        /// Hands out a message of the caller's queue: the one named, else the oldest not yet fetched. It counts as
        /// delivered (ZUGESTELLT) from then on and stays queued until confirmed.
        /// </summary>
        private ERVNachrichtZustellungTyp Abholen(NachrichtAbholenRequest request, X509Certificate2 certificate, List<Tuple<string, string, byte[]>> replyParts)
        {
            Office.Login(certificate, request.AuthenticationToken);
            StoredMessage message = Office.Fetch(request.AuthenticationToken, request.Nachrichtenkennung?.NachrichtId);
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
            Office.Login(certificate, request.AuthenticationToken);
            StoredMessage message = Office.Confirm(request.AuthenticationToken, request.Nachrichtenkennung?.NachrichtId);
            return new StatusTyp { Code = message.Status, Zeitpunkt = DateTime.Now };
        }

        /// <summary>The caller's queue: messages not fetched yet, fetched but not confirmed, and confirmed so far.</summary>
        private Anzahl Anzahl(NachrichtAnzahlRequest request, X509Certificate2 certificate)
        {
            Office.Login(certificate, request.AuthenticationToken);
            List<StoredMessage> queue = Office.Queue(request.AuthenticationToken).ToList();
            return new Anzahl
            {
                Bereitgestellt = queue.Count(m => !m.Fetched),
                Abgeholt = queue.Count(m => m.Fetched),
                AbgeholtSpecified = true,
                Bestaetigt = Office.ConfirmedCount(request.AuthenticationToken),
                BestaetigtSpecified = true,
            };
        }

        /// <summary>
        /// The proof for a message the caller sent: POSITIV once delivered, NEGATIV when refused (with the reason),
        /// none while it waits in the receiver's queue. The proof document is its PAYLOAD.
        /// </summary>
        private ERVNachrichtNachweisTyp NachweisAbholen(NachweisAbholenRequest request, X509Certificate2 certificate, List<Tuple<string, string, byte[]>> replyParts)
        {
            Office.Login(certificate, request.AuthenticationToken);
            StoredMessage message = Office.Sent(request.AuthenticationToken, request.Nachrichtenkennung?.NachrichtId);
            NachweisArt art = message.Status == NachrichtStatuscode.ABGEWIESEN ? NachweisArt.NEGATIV : NachweisArt.POSITIV;
            StoredAttachment document = Proof(message, art.ToString());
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
            Office.Login(certificate, request.AuthenticationToken);
            return new TeilnehmerDaten
            {
                Anschriftcode = request.Teilnehmer,
                AnschriftcodeStatus = new AnschriftcodeStatusTyp { AnschriftcodeStatus = Office.IsParticipant(request.Teilnehmer) ? AnschriftcodeStatus.E : AnschriftcodeStatus.N },
            };
        }

        /// <summary>
        /// The proof document of a message its sender fetches (its PAYLOAD): none while the message waits in the
        /// receiver's queue, else the kind of proof (positive once delivered, negative when refused, with the reason).
        /// </summary>
        internal static StoredAttachment Proof(StoredMessage message, string art)
        {
            if (message.Status == NachrichtStatuscode.EINGELANGT)
                throw new ErvFault(TransferOffice.NoProofYet, $"Für die Nachricht {message.Nachricht.NachrichtId} liegt noch kein Nachweis vor.");
            byte[] proof = ToBytes(new XDocument(new XElement("Nachweis",
                new XElement("NachrichtId", message.Nachricht.NachrichtId),
                new XElement("Nachweisart", art),
                new XElement("Status", message.Status),
                new XElement("Zeitpunkt", message.StatusTime.ToString("o")),
                new XElement("Empfaenger", message.Recipient ?? message.Nachricht.Empfaenger?.Teilnehmer?.TeilnehmerKennung?.Item),
                message.StatusReason == null ? null : new XElement("Grund", message.StatusReason))));
            return new StoredAttachment
            {
                Anhang = new AnhangTyp { Art = AnhangArt.PAYLOAD, ContentType = ContentType.text_xml, Reihung = "1", Hash = new HashTyp { HashAlgorithmus = HashAlgorithmus.MD5, HashWert = Md5(proof) } },
                MediaType = "text/xml; charset=\"UTF-8\"",
                Content = proof,
            };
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
    }
}
