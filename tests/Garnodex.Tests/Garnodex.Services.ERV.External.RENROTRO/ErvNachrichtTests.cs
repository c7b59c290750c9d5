/*
 * Checks, without a WCF channel, that the ERV service request and response classes serialize the
 * way their message contracts require. ContractBody builds an XmlSerializer from the one body
 * member of a message contract type. It writes or reads that member inside a dummy Body element.
 * Requests are written, and their element names, namespaces and choice elements are checked with
 * LINQ to XML. Responses are read from hand-written XML, and each choice Item is tested for its
 * runtime type. A last test round-trips the ERVBox attachment metadata document through the XB
 * encoder and decoder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.RENROTRO.ErvService.V2;
using Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox;
using Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.ERVBoxReferenz;
using V1 = Garnodex.Services.ERV.External.RENROTRO.ErvService.V1;
using Xunit;

namespace Garnodex.Tests.ErvRenrotro
{
    /// <summary>
    /// The body of a bare (unwrapped) message contract as WCF's XmlSerializer formatter handles it: a members mapping
    /// of the [MessageBodyMember] part under the name and namespace the contract declares. (Mono's WCF channel itself
    /// is not used.)
    /// </summary>
    static class ContractBody
    {
        /// <summary>
        /// Built anew on every call, so each Write or Read reflects over the contract again.
        /// </summary>
        static XmlSerializer Serializer(Type messageContract)
        {
            // Single throws unless exactly one public field of the contract carries
            // MessageBodyMemberAttribute.
            FieldInfo part = messageContract.GetFields().Single(f => f.IsDefined(typeof(MessageBodyMemberAttribute)));
            var a = part.GetCustomAttribute<MessageBodyMemberAttribute>();
            var member = new XmlReflectionMember { MemberName = part.Name, MemberType = part.FieldType, XmlAttributes = new XmlAttributes() };
            // The element takes the attribute's Name, or the field name when that is null, in the
            // attribute's namespace.
            member.XmlAttributes.XmlElements.Add(new XmlElementAttribute(a.Name ?? part.Name) { Namespace = a.Namespace });
            // The last argument is hasWrapperElement set to false, so the part's element is
            // written directly into the enclosing element with no element of the contract's name
            // around it.
            var mapping = new XmlReflectionImporter().ImportMembersMapping(messageContract.Name, a.Namespace, new[] { member }, false);
            // FromMappings returns one serializer per mapping, and there is exactly one mapping
            // here.
            return XmlSerializer.FromMappings(new[] { mapping })[0];
        }

        public static XElement Write(Type messageContract, object part)
        {
            // An unwrapped members mapping writes no root of its own, so an outer Body element
            // holds the part.
            var sb = new StringBuilder();
            using (var w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("Body");
                // The value goes in as a one-element array, one entry per member of the mapping.
                Serializer(messageContract).Serialize(w, new[] { part });
                w.WriteEndElement();
            }
            // Single throws if the serializer wrote anything besides the one part element.
            return XElement.Parse(sb.ToString()).Elements().Single();
        }

        public static T Read<T>(Type messageContract, string bodyElement)
        {
            // The body element is wrapped the same way, so the serializer sees it as a child of
            // Body.
            using (var r = XmlReader.Create(new StringReader("<Body>" + bodyElement + "</Body>")))
            {
                // ReadStartElement leaves the reader on the part element, where the unwrapped
                // mapping starts reading.
                r.ReadStartElement("Body");
                // Deserialize returns one value per member, and element 0 is the part.
                return (T)((object[])Serializer(messageContract).Deserialize(r))[0];
            }
        }
    }

    public class ErvNachrichtTests
    {
        /// <summary>
        /// The namespace of the service's own elements, such as the request and its direct members.
        /// </summary>
        static readonly XNamespace S = "http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0";
        /// <summary>
        /// The namespace of the type elements nested inside them.
        /// </summary>
        static readonly XNamespace T = "http://ust.erv.justiz.gv.at/ERVTypen/V3_0";

        /// <summary>
        /// The office info every request in these tests shares.
        /// </summary>
        static UebermittlungsstellenInfoTyp Info() => new UebermittlungsstellenInfoTyp { ErvSoftwareId = "SW1", ErvSoftware = "talravo4", ErvSoftwareVersion = "4.0" };

        [Fact]
        public void V2Requests_AsErvRenrotroSendsThem_CarryTheContractsElementNames()
        {
            // NachrichtEinbringen as SendMessage (Garnodex.Services.ERV.RENROTRO) builds it: sender, recipient by choice, one payload part
            var einbringen = new NachrichtEinbringenRequest
            {
                UebermittlungsstellenInfo = Info(),
                ERVNachricht = new ERVNachrichtTyp
                {
                    NachrichtId = "mid://1", Erstellzeitpunkt = new DateTime(2024, 5, 6, 7, 8, 9), Zustellqualitaet = Zustellqualitaet.ERV,
                    Sender = new SenderTyp
                    {
                        Service = new ServiceTyp { ServiceArt = Service.JUSTIZ_AT, ServiceProvider = "MAN" },
                        Teilnehmer = new TeilnehmerKennungTyp { TeilnehmerKennung = new KennungTyp { Item = "R123456", ItemElementName = ItemChoiceType.Anschriftcode } }
                    },
                    Empfaenger = new EmpfaengerTyp
                    {
                        ServiceArt = Service.Einbringungsstelle,
                        Teilnehmer = new TeilnehmerKennungTyp { TeilnehmerKennung = new KennungTyp { Item = "FB", ItemElementName = ItemChoiceType.Anwendung } }
                    },
                    Anhang = new[]
                    {
                        new AnhangTyp
                        {
                            // Content is a byte array, which the serializer writes as base64; the
                            // assertion on the Content element below checks the encoded text.
                            Art = AnhangArt.PAYLOAD, ContentType = ContentType.text_xml, AnhangId = "cid:p1", Content = Encoding.UTF8.GetBytes("p1"), Reihung = "1",
                            Hash = new HashTyp { HashAlgorithmus = HashAlgorithmus.MD5, HashWert = "abc" }
                        }
                    }
                }
            };
            // The contract type is the class whose name ends in 1; the request object is its body
            // member.
            XElement x = ContractBody.Write(typeof(NachrichtEinbringenRequest1), einbringen);
            // The part element carries the request's name in the service namespace, while its
            // nested members are in the types namespace.
            Assert.Equal(S + "NachrichtEinbringenRequest", x.Name);
            // Element order follows the member order: office info before the message.
            Assert.Equal(new[] { "UebermittlungsstellenInfo", "ERVNachricht" }, x.Elements().Select(e => e.Name.LocalName));
            Assert.Equal("talravo4", (string)x.Element(S + "UebermittlungsstellenInfo").Element(T + "ErvSoftware"));
            XElement n = x.Element(S + "ERVNachricht");
            // ItemElementName picks which choice element carries Item: Anschriftcode for the
            // sender and Anwendung for the recipient.
            Assert.Equal("R123456", (string)n.Element(T + "Sender").Element(T + "Teilnehmer").Element(T + "TeilnehmerKennung").Element(T + "Anschriftcode"));
            Assert.Equal("FB", (string)n.Element(T + "Empfaenger").Element(T + "Teilnehmer").Element(T + "TeilnehmerKennung").Element(T + "Anwendung"));
            // Enum members are written by their names.
            Assert.Equal(("Einbringungsstelle", "ERV"), ((string)n.Element(T + "Empfaenger").Element(T + "ServiceArt"), (string)n.Element(T + "Zustellqualitaet")));
            XElement anhang = n.Element(T + "Anhang");
            // ContentType.text_xml comes out as text/xml, so the enum member carries the XML value
            // under another name.
            Assert.Equal(("PAYLOAD", "text/xml", "cDE=", "MD5"), ((string)anhang.Element(T + "Art"), (string)anhang.Element(T + "ContentType"),
                (string)anhang.Element(T + "Content"), (string)anhang.Element(T + "Hash").Element(T + "HashAlgorithmus")));
            // An unset member is left out rather than written empty.
            Assert.Null(x.Element(S + "UebermittlungsstellenInfo").Element(T + "UsewareKosten"));

            // the mailbox calls: token, office info and (where given) the message id
            var kennung = new NachrichtenkennungTyp { NachrichtId = "mid://9" };
            // Each mailbox request, with its contract type and the element name it must take.
            foreach (var (contract, body, name) in new (Type, object, string)[]
            {
                (typeof(NachrichtAnzahlRequest1), new NachrichtAnzahlRequest { AuthenticationToken = "R123456", UebermittlungsstellenInfo = Info() }, "NachrichtAnzahlRequest"),
                (typeof(NachrichtAbholenRequest1), new NachrichtAbholenRequest { AuthenticationToken = "R123456", UebermittlungsstellenInfo = Info(), Nachrichtenkennung = kennung }, "NachrichtAbholenRequest"),
                (typeof(NachrichtBestaetigenRequest1), new NachrichtBestaetigenRequest { AuthenticationToken = "R123456", UebermittlungsstellenInfo = Info(), Nachrichtenkennung = kennung }, "NachrichtBestaetigenRequest"),
                (typeof(NachrichtStatusRequest1), new NachrichtStatusRequest { AuthenticationToken = "R123456", UebermittlungsstellenInfo = Info(), Nachrichtenkennung = kennung }, "NachrichtStatusRequest"),
                (typeof(NachweisAbholenRequest1), new NachweisAbholenRequest { AuthenticationToken = "R123456", UebermittlungsstellenInfo = Info(), Nachrichtenkennung = kennung }, "NachweisAbholenRequest"),
            })
            {
                x = ContractBody.Write(contract, body);
                Assert.Equal(S + name, x.Name);
                Assert.Equal("R123456", (string)x.Element(S + "AuthenticationToken"));
                // Only the count request has no message id. The null-conditional turns its missing
                // element into null, which then matches.
                Assert.Equal(name == "NachrichtAnzahlRequest" ? null : "mid://9", (string)x.Element(S + "Nachrichtenkennung")?.Element(T + "NachrichtId"));
            }
        }

        [Fact]
        public void V2Responses_WrittenByHand_ReadBackIntoWhatCallersRead()
        {
            // NachrichtAbholen: a delivery, read through the base type GetMessageData takes
            var abholen = ContractBody.Read<NachrichtAbholenResponse>(typeof(NachrichtAbholenResponse1),
                "<NachrichtAbholenResponse xmlns='http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0' xmlns:t='http://ust.erv.justiz.gv.at/ERVTypen/V3_0'>" +
                "<ERVNachricht><t:NachrichtId>mid://5</t:NachrichtId><t:Erstellzeitpunkt>2024-05-06T07:08:09</t:Erstellzeitpunkt>" +
                "<t:Sender><t:Service><t:ServiceArt>JUSTIZ_AT</t:ServiceArt></t:Service><t:Teilnehmer><t:TeilnehmerKennung><t:Anschriftcode>G123456</t:Anschriftcode></t:TeilnehmerKennung></t:Teilnehmer></t:Sender>" +
                "<t:Anhang><t:AnhangId>cid:a</t:AnhangId><t:Art>ERVBOX</t:Art><t:ContentType>application/pdf</t:ContentType><t:Content>YQ==</t:Content><t:Metadaten>bQ==</t:Metadaten></t:Anhang>" +
                "<t:Bereitstellungszeitpunkt>2024-05-07T00:00:00</t:Bereitstellungszeitpunkt></ERVNachricht></NachrichtAbholenResponse>");
            // Item is a choice: a delivery reads as ERVNachrichtZustellungTyp, which derives from
            // ERVNachrichtTyp, as the next assignment requires.
            var zustellung = Assert.IsType<ERVNachrichtZustellungTyp>(abholen.Item);
            ERVNachrichtTyp nachricht = zustellung;
            // NachrichtId comes from the base type and Bereitstellungszeitpunkt from the derived
            // one.
            Assert.Equal(("mid://5", new DateTime(2024, 5, 7)), (nachricht.NachrichtId, zustellung.Bereitstellungszeitpunkt));
            Assert.Equal((Service.JUSTIZ_AT, ItemChoiceType.Anschriftcode, "G123456"),
                (nachricht.Sender.Service.ServiceArt, nachricht.Sender.Teilnehmer.TeilnehmerKennung.ItemElementName, nachricht.Sender.Teilnehmer.TeilnehmerKennung.Item));
            AnhangTyp a = Assert.Single(nachricht.Anhang);
            // Content and Metadaten arrive as base64 and are read back into byte arrays.
            Assert.Equal((AnhangArt.ERVBOX, ContentType.application_pdf, "a", "m"), (a.Art, a.ContentType, Encoding.UTF8.GetString(a.Content), Encoding.UTF8.GetString(a.Metadaten)));

            // a service error comes as FehlerTyp in the same choice (ThrowIfFehler)
            var fehler = ContractBody.Read<NachrichtAnzahlResponse>(typeof(NachrichtAnzahlResponse1),
                "<NachrichtAnzahlResponse xmlns='http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0' xmlns:t='http://ust.erv.justiz.gv.at/ERVTypen/V3_0'>" +
                "<Fehler><t:Fehlercode>E12</t:Fehlercode><t:Fehlernachricht>gesperrt</t:Fehlernachricht></Fehler></NachrichtAnzahlResponse>");
            // An error reply fills the same Item with FehlerTyp instead of the data.
            var f = Assert.IsType<FehlerTyp>(fehler.Item);
            Assert.Equal(("E12", "gesperrt"), (f.Fehlercode, f.Fehlernachricht));

            var anzahl = ContractBody.Read<NachrichtAnzahlResponse>(typeof(NachrichtAnzahlResponse1),
                "<NachrichtAnzahlResponse xmlns='http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0'><Anzahl><Bereitgestellt>3</Bereitgestellt><Bestaetigt>1</Bestaetigt></Anzahl></NachrichtAnzahlResponse>");
            var count = Assert.IsType<Anzahl>(anzahl.Item);
            // A present Bestaetigt sets BestaetigtSpecified, and an absent Abgeholt leaves
            // AbgeholtSpecified false.
            Assert.Equal((3, true, 1, false), (count.Bereitgestellt, count.BestaetigtSpecified, count.Bestaetigt, count.AbgeholtSpecified));

            var status = ContractBody.Read<NachrichtStatusResponse>(typeof(NachrichtStatusResponse1),
                "<NachrichtStatusResponse xmlns='http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0' xmlns:t='http://ust.erv.justiz.gv.at/ERVTypen/V3_0'>" +
                "<Status><t:Code>gefasst</t:Code><t:Zeitpunkt>2024-05-06T07:08:09</t:Zeitpunkt></Status></NachrichtStatusResponse>");
            // The code text gefasst reads into the enum member of that name.
            Assert.Equal(NachrichtStatuscode.gefasst, Assert.IsType<StatusTyp>(status.Item).Code);

            var nachweis = ContractBody.Read<NachweisAbholenResponse>(typeof(NachweisAbholenResponse1),
                "<NachweisAbholenResponse xmlns='http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0' xmlns:t='http://ust.erv.justiz.gv.at/ERVTypen/V3_0'>" +
                "<ERVNachricht><t:NachrichtId>mid://1</t:NachrichtId><t:Nachweisart>NEGATIV</t:Nachweisart></ERVNachricht></NachweisAbholenResponse>");
            // A proof reply's Item is ERVNachrichtNachweisTyp, which is also readable through the
            // base type.
            Assert.Equal(("mid://1", NachweisArt.NEGATIV), (((ERVNachrichtTyp)nachweis.Item).NachrichtId, Assert.IsType<ERVNachrichtNachweisTyp>(nachweis.Item).Nachweisart));
        }

        [Fact]
        public void V1_SendsTheFilingAndReadsTheFetchedMessageByItsKind()
        {
            // In V1, an Eingang object in the Item choice makes the writer emit an Eingang
            // element.
            var einbringen = new V1.EingangEinbringen
            {
                ERVSoftwareId = "SW1",
                Nachrichtendaten = new V1.Nachrichtendaten
                {
                    MessageId = "mid://1", Teilnehmer = new V1.Teilnehmer { Anschriftcode = "R123456" }, Item = new V1.Eingang(),
                    Anhang = new[] { new V1.Anhang { AnhangId = "cid:p", Art = V1.AnhangArt.PAYLOAD } }
                }
            };
            // V1 uses a single namespace for the contract and its nested elements alike.
            XNamespace n = "ns://ervuest.justiz.gv.at/Nachricht/V1_1";
            XElement x = ContractBody.Write(typeof(V1.EingangEinbringenRequest), einbringen);
            Assert.Equal(n + "EingangEinbringen", x.Name);
            XElement daten = x.Element(n + "Nachrichtendaten");
            Assert.NotNull(daten.Element(n + "Eingang"));
            Assert.Null(daten.Element(n + "Eingang").Element(n + "Einbringungszeitpunkt"));   // only with its Specified flag
            Assert.Equal("PAYLOAD", (string)daten.Element(n + "Anhang").Element(n + "Art"));

            // The Ausgang element selects V1.Ausgang as the type of Item.
            var abholen = ContractBody.Read<V1.AusgangAbholenResponse>(typeof(V1.AusgangAbholenResponse1),
                "<AusgangAbholenResponse xmlns='ns://ervuest.justiz.gv.at/Nachricht/V1_1'><Nachrichtendaten><MessageId>mid://2</MessageId>" +
                "<Justizanwendung><Kennung>FB</Kennung></Justizanwendung><Ausgang><Bereitstellzeitpunkt>2024-05-06T07:08:09</Bereitstellzeitpunkt></Ausgang>" +
                "<Anhang><AnhangId>cid:m</AnhangId><Art>METADATEN</Art><ReferenzId>cid:d</ReferenzId></Anhang></Nachrichtendaten></AusgangAbholenResponse>");
            Assert.Equal(("mid://2", "FB"), (abholen.Nachrichtendaten.MessageId, abholen.Nachrichtendaten.Justizanwendung.Kennung));
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), Assert.IsType<V1.Ausgang>(abholen.Nachrichtendaten.Item).Bereitstellzeitpunkt);
            // ReferenzId carries the attachment id given in the XML.
            Assert.Equal((V1.AnhangArt.METADATEN, "cid:d"), (abholen.Nachrichtendaten.Anhang[0].Art, abholen.Nachrichtendaten.Anhang[0].ReferenzId));
        }

        [Fact]
        public void ErvBoxAttachmentMetadata_WrittenByTheCodec_ReadsBack()
        {
            // as GenerateERVBoxAttachments (Garnodex.Services.ERV.RENROTRO) writes the metadata document and GetAttachmentsFromERVBox reads it
            var doc = new AnhangMetadatenERVBoxTransfer_CC { AnhangMetadatenERVBoxTransfer = new AnhangMetadatenERVBoxTransferTyp() };
            // XBByteArray holds signed bytes. The four set here, with length 4, must come back
            // unchanged as the text in the last assertion.
            var meta = new XBByteArray();
            meta.setInternalArray(new sbyte[] { 60, 109, 47, 62 }, 4);
            // The list of file-specific metadata is already non-null after the root type is
            // constructed, so entries are added directly.
            doc.AnhangMetadatenERVBoxTransfer.DateispezifischeMetadaten.Add(new ERVBoxMetaDatenTyp { Dateiname = "a.pdf", Metadaten = meta });
            doc.AnhangMetadatenERVBoxTransfer.ERVBoxReferenz = new ERVBoxReferenzTyp { TransferID = "T-1" };

            var stream = new MemoryStream();
            using (var encoder = new XBXmlEncoder(stream))
            {
                doc.encodeDocument(encoder);
                // Flush pushes buffered output into the MemoryStream, which is read only after the
                // encoder is disposed.
                encoder.Flush();
            }
            // The decoded text may start with a byte order mark, which is trimmed before parsing
            // it as XML.
            XElement root = XElement.Parse(Encoding.UTF8.GetString(stream.ToArray()).TrimStart('\uFEFF'));
            Assert.Equal(XName.Get("AnhangMetadatenERVBoxTransfer", "http://erv.justiz.gv.at/ervuebermittlung_anhangmetadata/V1_0"), root.Name);

            var back = new AnhangMetadatenERVBoxTransfer_CC();
            // The decoder gets the raw bytes, not the trimmed string, so it reads the document as
            // the encoder wrote it.
            using (var r = new XmlTextReader(new MemoryStream(stream.ToArray())))
                back.decodeDocument(r);
            ERVBoxMetaDatenTyp file = Assert.Single(back.AnhangMetadatenERVBoxTransfer.DateispezifischeMetadaten);
            var bytes = new MemoryStream();
            // writeToStream copies the stored bytes out so they can be compared as text.
            file.Metadaten.writeToStream(bytes);
            Assert.Equal(("a.pdf", "<m/>", "T-1"), (file.Dateiname, Encoding.UTF8.GetString(bytes.ToArray()), back.AnhangMetadatenERVBoxTransfer.ERVBoxReferenz.TransferID));
        }
    }
}
