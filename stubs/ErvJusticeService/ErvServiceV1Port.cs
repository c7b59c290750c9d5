// Part of the stand-in for the justice transfer office (see Program.cs): the older ERV message service (ErvService V1_1,
// services/EingangPort, services/AusgangPort and services/TeilnehmerPortPort, SOAP 1.1 with XOP attachments) that ERVClient calls with ErvVersion 2:
// EingangEinbringen (send), StatusAbfragen (getstatus), ErgebnisAbholen (process), AnzahlAbfragen (getcount),
// AusgangAbholen (get), AusgangBestaetigen (confirm) and, on the participant port alone, TeilnehmerAbfrage (participent). A message sent here is kept
// as the V3 service keeps its messages (one office, one queue a participant): a document's METADATEN attachment becomes
// its metadata. A caller logs in by client certificate; a refusal is a SOAP fault (SoapPort.cs).
namespace ErvJusticeService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Xml.Linq;
    using V1 = Garnodex.Services.ERV.External.RENROTRO.ErvService.V1;
    using V3 = Garnodex.Services.ERV.External.RENROTRO.ErvService.V2;

    class ErvServiceV1Port : SoapPort
    {
        private readonly ErvNachrichtPort _MessagePort;

        /// <summary>Whether this is the participant port (TeilnehmerPortPort, the participant query alone) or a message port.</summary>
        private readonly bool _ParticipantPort;

        public ErvServiceV1Port(TransferOffice office, ErvNachrichtPort messagePort, bool participantPort) : base(office)
        {
            _MessagePort = messagePort;
            _ParticipantPort = participantPort;
        }

        protected override XElement Dispatch(XElement operation, List<MimePart> parts, X509Certificate2 certificate, List<Tuple<string, string, byte[]>> replyParts)
        {
            string name = operation.Name.LocalName;
            if ((name == "TeilnehmerAbfragen") != _ParticipantPort)
                return null;
            object reply;
            switch (name)
            {
                case "EingangEinbringen":
                    reply = Einbringen(Read<V1.EingangEinbringen>(operation).Nachrichtendaten, parts, certificate);
                    break;
                case "StatusAbfragen":
                    reply = Status(Read<V1.StatusAbfragen>(operation).Nachrichtenkennung?.MessageId, certificate);
                    break;
                case "ErgebnisAbholen":
                    reply = Ergebnis(Read<V1.ErgebnisAbholen>(operation).Nachrichtenkennung?.MessageId, certificate, replyParts);
                    break;
                case "AnzahlAbfragen":
                    reply = Anzahl(Read<V1.AnzahlAbfragen>(operation).Teilnehmer?.Anschriftcode, certificate);
                    break;
                case "AusgangAbholen":
                    reply = Abholen(Read<V1.AusgangAbholen>(operation).AusgangRequest, certificate, replyParts);
                    break;
                case "AusgangBestaetigen":
                    reply = Bestaetigen(Read<V1.AusgangBestaetigen>(operation).Nachrichtenkennung?.MessageId, certificate);
                    break;
                case "TeilnehmerAbfragen":
                    reply = Teilnehmer(Read<V1.TeilnehmerAbfragen>(operation).Teilnehmer?.Anschriftcode, certificate);
                    break;
                default:
                    return null;
            }
            return Reply(reply, name + "Response", operation);
        }

        /// <summary>The participant the certificate belongs to; a certificate the office does not know is refused.</summary>
        private string Caller(X509Certificate2 certificate) =>
            Office.ParticipantOf(certificate) ?? throw new ErvFault(TransferOffice.CertificateNotUploaded, "Das Zertifikat ist nicht hinterlegt.");

        private static V3.TeilnehmerKennungTyp Kennung(V3.ItemChoiceType kind, string value) =>
            value == null ? null : new V3.TeilnehmerKennungTyp { TeilnehmerKennung = new V3.KennungTyp { ItemElementName = kind, Item = value } };

        /// <summary>
        /// The message as the V3 service stores it: to the participant of the direct delivery, else to the justice
        /// application; each attachment names its part, a document its METADATEN attachment (the one that refers to it).
        /// </summary>
        private V1.EingangEinbringenResponse Einbringen(V1.Nachrichtendaten daten, List<MimePart> parts, X509Certificate2 certificate)
        {
            V1.Anhang[] anhaenge = daten.Anhang ?? new V1.Anhang[0];
            string receiver = daten.DirektZustellung?.Teilnehmer?.Anschriftcode;
            V3.ERVNachrichtTyp nachricht = new V3.ERVNachrichtTyp
            {
                NachrichtId = daten.MessageId,
                Erstellzeitpunkt = daten.Erstellzeitpunkt,
                Sender = new V3.SenderTyp { Teilnehmer = Kennung(V3.ItemChoiceType.Anschriftcode, daten.Teilnehmer?.Anschriftcode) },
                Empfaenger = new V3.EmpfaengerTyp
                {
                    Teilnehmer = receiver != null ? Kennung(V3.ItemChoiceType.Anschriftcode, receiver) : Kennung(V3.ItemChoiceType.Anwendung, daten.Justizanwendung?.Kennung),
                },
                Anhang = anhaenge.Where(a => a.Art != V1.AnhangArt.METADATEN).Select((a, i) => new V3.AnhangTyp
                {
                    AnhangId = a.AnhangId,
                    Art = (V3.AnhangArt)Enum.Parse(typeof(V3.AnhangArt), a.Art.ToString()),
                    ContentType = a.Art == V1.AnhangArt.DOKUMENT ? V3.ContentType.application_pdf : V3.ContentType.text_xml,
                    Reihung = (i + 1).ToString(),
                    Content = Encoding.UTF8.GetBytes(a.AnhangId ?? ""),
                    Metadaten = anhaenge.Where(m => m.Art == V1.AnhangArt.METADATEN && m.ReferenzId != null && m.ReferenzId == a.AnhangId)
                        .Select(m => Encoding.UTF8.GetBytes(m.AnhangId)).FirstOrDefault(),
                }).ToArray(),
            };
            _MessagePort.Einbringen(nachricht, parts, certificate);
            return new V1.EingangEinbringenResponse();
        }

        /// <summary>ANGENOMMEN while the message waits; VALIDIERT once delivered or refused (the result tells which).</summary>
        private V1.StatusAbfragenResponse Status(string messageId, X509Certificate2 certificate)
        {
            StoredMessage message = Office.Sent(Caller(certificate), messageId);
            return new V1.StatusAbfragenResponse
            {
                Eingangsstatus = new V1.Eingangsstatus
                {
                    Code = message.Status == V3.NachrichtStatuscode.EINGELANGT ? V1.Eingangsstatuscode.ANGENOMMEN : V1.Eingangsstatuscode.VALIDIERT,
                    Zeitpunkt = message.StatusTime,
                },
            };
        }

        /// <summary>The result of a message the caller sent: OK once delivered, FEHLER when refused; the proof is its PAYLOAD.</summary>
        private V1.ErgebnisAbholenResponse Ergebnis(string messageId, X509Certificate2 certificate, List<Tuple<string, string, byte[]>> replyParts)
        {
            StoredMessage message = Office.Sent(Caller(certificate), messageId);
            V1.ErgebnisErgebnisart art = message.Status == V3.NachrichtStatuscode.ABGEWIESEN ? V1.ErgebnisErgebnisart.FEHLER : V1.ErgebnisErgebnisart.OK;
            StoredAttachment proof = ErvNachrichtPort.Proof(message, art.ToString());
            return new V1.ErgebnisAbholenResponse
            {
                Nachrichtendaten = new V1.Nachrichtendaten
                {
                    MessageId = message.Nachricht.NachrichtId,
                    Erstellzeitpunkt = message.StatusTime,
                    Teilnehmer = new V1.Teilnehmer { Anschriftcode = message.Sender },
                    Item = new V1.Ergebnis { Ergebnisart = art },
                    Anhang = Outgoing(proof, replyParts).ToArray(),
                },
            };
        }

        private V1.AnzahlAbfragenResponse Anzahl(string code, X509Certificate2 certificate)
        {
            Office.Login(certificate, code);
            return new V1.AnzahlAbfragenResponse { Postkorb = new V1.Postkorb { Anzahlbereitgestellt = Office.Queue(code).Count(m => !m.Fetched) } };
        }

        private V1.AusgangAbholenResponse Abholen(V1.AusgangRequest request, X509Certificate2 certificate, List<Tuple<string, string, byte[]>> replyParts)
        {
            string code = request?.Teilnehmer?.Anschriftcode;
            Office.Login(certificate, code);
            StoredMessage message = Office.Fetch(code, request.Messageid);
            V3.ERVNachrichtTyp sent = message.Nachricht;
            return new V1.AusgangAbholenResponse
            {
                Nachrichtendaten = new V1.Nachrichtendaten
                {
                    MessageId = sent.NachrichtId,
                    Erstellzeitpunkt = sent.Erstellzeitpunkt,
                    Teilnehmer = new V1.Teilnehmer { Anschriftcode = message.Sender },
                    DirektZustellung = new V1.DirektZustellung { Teilnehmer = new V1.Teilnehmer { Anschriftcode = message.Recipient } },
                    Item = new V1.Ausgang { Bereitstellzeitpunkt = message.Received },
                    Anhang = message.Attachments.SelectMany(a => Outgoing(a, replyParts)).ToArray(),
                },
            };
        }

        private V1.AusgangBestaetigenResponse Bestaetigen(string messageId, X509Certificate2 certificate)
        {
            Office.Confirm(Caller(certificate), messageId);
            return new V1.AusgangBestaetigenResponse { Ausgangsstatus = new V1.Ausgangsstatus { Code = V1.Ausgangsstatuscode.ABGEHOLT, Zeitpunkt = DateTime.Now } };
        }

        /// <summary>Whether a code is a participant of the office (and so takes messages back).</summary>
        private V1.TeilnehmerAbfragenResponse Teilnehmer(string code, X509Certificate2 certificate)
        {
            Caller(certificate);
            return new V1.TeilnehmerAbfragenResponse
            {
                TeilnehmerDaten = new V1.TeilnehmerDaten { Teilnehmer = new V1.Teilnehmer { Anschriftcode = code }, Rueckverkehr = Office.IsParticipant(code) },
            };
        }

        /// <summary>
        /// A stored attachment as it goes out: a part for its content (a kind that V1 lacks goes as DOKUMENT), and a
        /// METADATEN attachment that refers to it.
        /// </summary>
        private static IEnumerable<V1.Anhang> Outgoing(StoredAttachment attachment, List<Tuple<string, string, byte[]>> replyParts)
        {
            string contentId = Guid.NewGuid().ToString("N");
            replyParts.Add(Tuple.Create(contentId, attachment.MediaType, attachment.Content));
            yield return new V1.Anhang { AnhangId = "cid:" + contentId, Art = Enum.TryParse(attachment.Anhang.Art.ToString(), out V1.AnhangArt art) ? art : V1.AnhangArt.DOKUMENT };
            if (attachment.Metadaten != null)
            {
                string metaId = Guid.NewGuid().ToString("N");
                replyParts.Add(Tuple.Create(metaId, "text/xml; charset=\"UTF-8\"", attachment.Metadaten));
                yield return new V1.Anhang { AnhangId = "cid:" + metaId, Art = V1.AnhangArt.METADATEN, ReferenzId = "cid:" + contentId };
            }
        }
    }
}
