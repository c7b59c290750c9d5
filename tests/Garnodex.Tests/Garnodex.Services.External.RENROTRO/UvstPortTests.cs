/*
 * Checks the XML of the RENROTRO V2 message contracts and two further readers. ContractBody builds
 * a members-mapping XmlSerializer for a contract's single body member. It writes or reads that
 * member inside a temporary Body element. The tests write requests and inspect names, order,
 * namespaces and values, and they read hand-written responses into the typed results. They also
 * decode a CourtDocumentsContainer document with its generated decoder and parse a service-state
 * feed with ZensatroStateParser.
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
using Garnodex.Services.External.RENROTRO;
using Garnodex.Services.External.RENROTRO.Responses.uvst.V2.CourtDocumentsContainer;
using Garnodex.Services.External.RENROTRO.V2;
using Xunit;

namespace Garnodex.Tests.RENROTRO
{
    /// <summary>
    /// The body of a bare (unwrapped) message contract as WCF's XmlSerializer formatter handles it: a members mapping
    /// of the [MessageBodyMember] part under the name and namespace the contract declares. (Mono's WCF channel itself
    /// is not used.)
    /// </summary>
    static class ContractBody
    {
        static XmlSerializer Serializer(Type messageContract)
        {
            // Single throws unless the contract has exactly one field marked as a body member.
            FieldInfo part = messageContract.GetFields().Single(f => f.IsDefined(typeof(MessageBodyMemberAttribute)));
            var a = part.GetCustomAttribute<MessageBodyMemberAttribute>();
            // Empty XmlAttributes are created so that the element name and namespace can be set on
            // them next.
            var member = new XmlReflectionMember { MemberName = part.Name, MemberType = part.FieldType, XmlAttributes = new XmlAttributes() };
            // When the attribute has no Name, the field name becomes the element name, matching
            // what the contract would send.
            member.XmlAttributes.XmlElements.Add(new XmlElementAttribute(a.Name ?? part.Name) { Namespace = a.Namespace });
            // hasWrapperElement is false, so the member is written directly inside the current
            // element, with no element named after the contract.
            var mapping = new XmlReflectionImporter().ImportMembersMapping(messageContract.Name, a.Namespace, new[] { member }, false);
            // FromMappings returns one serializer per mapping, and there is only one mapping here.
            return XmlSerializer.FromMappings(new[] { mapping })[0];
        }

        public static XElement Write(Type messageContract, object part)
        {
            var sb = new StringBuilder();
            using (var w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                // An unwrapped members mapping writes its element inside an already open element,
                // so a Body element is opened around it.
                w.WriteStartElement("Body");
                // The value goes in as an object array, with one entry per mapped member.
                Serializer(messageContract).Serialize(w, new[] { part });
                w.WriteEndElement();
            }
            // The Body element is stripped off, and its only child, the part element, is returned.
            return XElement.Parse(sb.ToString()).Elements().Single();
        }

        public static T Read<T>(Type messageContract, string bodyElement)
        {
            using (var r = XmlReader.Create(new StringReader("<Body>" + bodyElement + "</Body>")))
            {
                // Moving the reader past the Body start tag positions it on the part element that
                // Deserialize expects.
                r.ReadStartElement("Body");
                // Deserialize returns an object array in member order. Entry 0 is the body part.
                return (T)((object[])Serializer(messageContract).Deserialize(r))[0];
            }
        }
    }

    public class UvstPortTests
    {
        /// <summary>
        /// The shared types namespace of every request and response below.
        /// </summary>
        static readonly XNamespace T = "http://uvst.at/sws/typen";

        /// <summary>
        /// Builds the common request data with a fixed login, time and software info. Only the
        /// method name and the AnfrageArt item vary between calls.
        /// </summary>
        static UvstAnfrageDaten Anfrage(string methode, object item) => new UvstAnfrageDaten
        {
            Login = new Login { Username = "u1", Password = "5f4dcc3b" },
            AbfrageZeitpunkt = new DateTime(2024, 5, 6, 7, 8, 9),
            UvstInfo = new UvstInfo { SoftwareName = "Garnodex", SoftwareVersion = "4.0", SoftwareHerstellerId = "H1" },
            AnfrageArt = new AnfrageArt { Methode = methode, Item = item }
        };

        [Fact]
        public void V2Requests_AsUvstRenrotroAndErvRenrotroSendThem_CarryTheContractsElementNames()
        {
            // getTeilnehmerInfo as GetOrRequestUserSysId (Garnodex.Services.UVST.RENROTRO) builds it
            XElement x = ContractBody.Write(typeof(getTeilnehmerInfoRequest), Anfrage("UVST_USERID", new TeilnehmerInfoErweitert { GetAnwendungen = true }));
            // The contract class is named getTeilnehmerInfoRequest, but its body element is
            // TeilnehmerInfoRequest.
            Assert.Equal(T + "TeilnehmerInfoRequest", x.Name);
            // The expected order differs from the initializer order, so the mapping's declared
            // member order decides what goes out.
            Assert.Equal(new[] { "Login", "AbfrageZeitpunkt", "AnfrageArt", "UvstInfo" }, x.Elements().Select(e => e.Name.LocalName));
            // Every nested element, not only the root, must be in the types namespace.
            Assert.True(x.Descendants().All(e => e.Name.Namespace == T));
            Assert.Equal("u1", (string)x.Element(T + "Login").Element(T + "Username"));
            Assert.Equal("UVST_USERID", (string)x.Element(T + "AnfrageArt").Element(T + "Methode"));
            // The bool GetAnwendungen is written as the lowercase text "true".
            Assert.Equal("true", (string)x.Element(T + "AnfrageArt").Element(T + "TeilnehmerInfoErweitert").Element(T + "GetAnwendungen"));
            // UsewareKosten goes out only with its Specified flag (SetUsewareInfo sets both)
            Assert.Null(x.Element(T + "UvstInfo").Element(T + "UsewareKosten"));

            // With a null item, only the root element name is checked.
            Assert.Equal(T + "NtxKundenInfoRequest", ContractBody.Write(typeof(getNtxKundenInfoRequest), Anfrage("NTXID", null)).Name);

            // accountEntgelt (AccountExtraUseware in Garnodex.Services.UVST.RENROTRO): the wrapper's field "...Request1" goes out under the element name
            var useware = Anfrage("UVST_ETG", new Entgelte { Entgelt = new[] { new EntgelteEntgelt { EntgeltId = "eid:MDX1", Betrag = 1.5m, EntgeltArt = EntgeltArt.USEWARE, EntgeltProdukt = "MDX" } } });
            // The value 2.4 goes out only because the Specified flag is also set.
            useware.UvstInfo.UsewareKosten = 2.4m;
            useware.UvstInfo.UsewareKostenSpecified = true;
            x = ContractBody.Write(typeof(accountEntgeltRequest), useware);
            Assert.Equal(T + "AccountEntgeltRequest", x.Name);
            XElement entgelt = x.Element(T + "AnfrageArt").Element(T + "Entgelte").Element(T + "Entgelt");
            // The decimal 1.5m is written as "1.5", and the enum USEWARE by its name.
            Assert.Equal(("eid:MDX1", "USEWARE", "1.5"), ((string)entgelt.Element(T + "EntgeltId"), (string)entgelt.Element(T + "EntgeltArt"), (string)entgelt.Element(T + "Betrag")));
            // LeistungszeitraumVon was never set, so no element is written for it.
            Assert.Null(entgelt.Element(T + "LeistungszeitraumVon"));
            Assert.Equal("2.4", (string)x.Element(T + "UvstInfo").Element(T + "UsewareKosten"));

            // manageCertificate (Garnodex.Services.ERV.RENROTRO): the certificate travels as a MIME part, the body names its content id
            x = ContractBody.Write(typeof(manageCertificateRequest), Anfrage("UVST_CRT", new ManageCertificate { action = ActionTyp.RENEW, FileStream = Encoding.UTF8.GetBytes("cid-1") }));
            Assert.Equal(T + "ManageCertificateRequest", x.Name);
            XElement mc = x.Element(T + "AnfrageArt").Element(T + "ManageCertificate");
            // The byte array is written as base64: the UTF-8 bytes of "cid-1" appear as
            // "Y2lkLTE=".
            Assert.Equal(("RENEW", "Y2lkLTE="), ((string)mc.Element(T + "action"), (string)mc.Element(T + "FileStream")));

            // getTransactionUnfetched (Garnodex.Services.ERV.RENROTRO, both ERV versions)
            x = ContractBody.Write(typeof(getTransactionUnfetchedRequest), Anfrage("UVST_TAU", new TransactionUnfetched { TeilnehmerRolle = TeilnehmerRolleTyp.tEinbringer }));
            Assert.Equal(T + "TransactionUnfetchedRequest", x.Name);
            // The enum is written by its member name, tEinbringer.
            Assert.Equal("tEinbringer", (string)x.Element(T + "AnfrageArt").Element(T + "TransactionUnfetched").Element(T + "TeilnehmerRolle"));
        }

        [Fact]
        public void FdbRequest_OfZensatroFirmenbuchXml_NamesItsQueryByTheChoiceItSets()
        {
            var anfrage = new UvstAbfrageDaten { Login = new Login { Username = "u1" }, TransactionId = "tid://1", Kostenstelle = "K7", UvstInfo = new UvstInfo() };
            // ItemElementName decides which element name the Item value is written under. Here it
            // is AbfrageTyp.
            anfrage.AbfrageArt = new AbfrageArt { Item = new AbfrageTyp { Produkt = "FB_FAS_X", XmlStream = new byte[] { 1, 2 } }, ItemElementName = ItemChoiceType1.AbfrageTyp };

            XElement x = ContractBody.Write(typeof(getFdbAnfrageRequest), anfrage);
            Assert.Equal(T + "FdbAbfrageRequest", x.Name);
            XElement query = x.Element(T + "AbfrageArt").Element(T + "AbfrageTyp");
            // The bytes { 1, 2 } are written as base64 "AQI=".
            Assert.Equal(("FB_FAS_X", "AQI="), ((string)query.Element(T + "Produkt"), (string)query.Element(T + "XmlStream")));

            // Only the choice is switched. The same AbfrageTyp object is now written under the Fdb
            // element name.
            anfrage.AbfrageArt.ItemElementName = ItemChoiceType1.Fdb;
            Assert.NotNull(ContractBody.Write(typeof(getFdbAnfrageRequest), anfrage).Element(T + "AbfrageArt").Element(T + "Fdb"));
        }

        [Fact]
        public void V2Responses_WrittenByHand_ReadBackIntoWhatCallersRead()
        {
            // getTeilnehmerInfo: Garnodex.Services.UVST.RENROTRO reads TeilnehmerId, Garnodex.Services.ERV.RENROTRO the role and the participant code
            var ti = ContractBody.Read<UvstAntwortDaten>(typeof(getTeilnehmerInfoResponse),
                "<TeilnehmerInfoResponse xmlns='http://uvst.at/sws/typen'><ErgebnisArt><TeilnehmerInfo><TeilnehmerId>S-42</TeilnehmerId>" +
                "<TeilnehmerKennung>R123456</TeilnehmerKennung><TeilnehmerRolle>rA</TeilnehmerRolle></TeilnehmerInfo></ErgebnisArt></TeilnehmerInfoResponse>");
            // The item's type follows the element that was read: TeilnehmerInfo here.
            var info = Assert.IsType<TeilnehmerInfo>(ti.ErgebnisArt.Item);
            // The text "rA" maps to the enum member of the same name.
            Assert.Equal(("S-42", "R123456", TeilnehmerRolleTyp.rA), (info.TeilnehmerId, info.TeilnehmerKennung, info.TeilnehmerRolle));

            // accountEntgelt: Garnodex.Services.UVST.RENROTRO and ERVClient match the answers to their entries by id
            var ae = ContractBody.Read<UvstAntwortDaten>(typeof(accountEntgeltResponse),
                "<AccountEntgeltResponse xmlns='http://uvst.at/sws/typen'><ErgebnisArt><EntgelteInfo>" +
                "<EntgeltInfo><EntgeltId>eid:a</EntgeltId><Verrechnet>true</Verrechnet></EntgeltInfo>" +
                "<EntgeltInfo><EntgeltId>eid:b</EntgeltId><Verrechnet>false</Verrechnet><UvstFault><faultCode>UVST-1</faultCode><faultMessage>nein</faultMessage>" +
                "<faultDetail xsi:nil='true' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'/></UvstFault></EntgeltInfo></EntgelteInfo></ErgebnisArt></AccountEntgeltResponse>");
            EntgelteInfoEntgeltInfo[] entries = Assert.IsType<EntgelteInfo>(ae.ErgebnisArt.Item).EntgeltInfo;
            // Both entries are read in document order, so callers can match them by EntgeltId.
            Assert.Equal(new[] { "eid:a", "eid:b" }, entries.Select(e => e.EntgeltId));
            // The first entry has no UvstFault element, so its fault stays null.
            Assert.Equal((true, null), (entries[0].Verrechnet, entries[0].UvstFault));
            // A faultDetail element with xsi:nil set to true is read as null, not as an empty
            // value.
            Assert.Equal(("UVST-1", "nein", null), (entries[1].UvstFault.faultCode, entries[1].UvstFault.faultMessage, entries[1].UvstFault.faultDetail));

            // getTransactionUnfetched: Garnodex.Services.ERV.RENROTRO takes the content id of the container part from the first XmlStream
            var tu = ContractBody.Read<UvstAntwortDaten>(typeof(getTransactionUnfetchedResponse),
                "<TransactionUnfetchedResponse xmlns='http://uvst.at/sws/typen'><ErgebnisArt><Uft><XmlStream>Y2lkLTc=</XmlStream></Uft></ErgebnisArt></TransactionUnfetchedResponse>");
            // ItemElementName reports which choice element was present in the reply.
            Assert.Equal(ItemChoiceType.Uft, tu.ErgebnisArt.ItemElementName);
            // The base64 text of the first XmlStream entry decodes to the bytes of "cid-7".
            Assert.Equal("cid-7", Encoding.UTF8.GetString(Assert.IsType<ErgebnisTyp>(tu.ErgebnisArt.Item).XmlStream[0]));

            // getFdbAnfrage (Garnodex.Services.UVST.ZENSATRO.FirmenbuchXml): the result, its time and only the cost parts the service marks as given
            var fdb = ContractBody.Read<UvstErgebnisDaten>(typeof(getFdbAnfrageResponse),
                "<FdbAbfrageResponse xmlns='http://uvst.at/sws/typen'><ErgebnisZeitpunkt>2024-05-06T07:08:09</ErgebnisZeitpunkt><ErgebnisArt><Fdb>" +
                "<XmlStream>PGEvPg==</XmlStream><PDFDokument><Bezeichnung>Auszug</Bezeichnung><PdfStream>JVBERg==</PdfStream></PDFDokument></Fdb></ErgebnisArt>" +
                "<Kosten><Gebuehr>12.5</Gebuehr><Ust>2.5</Ust></Kosten></FdbAbfrageResponse>");
            // ErgebnisZeitpunkt is read from its ISO text into a DateTime without an offset.
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), fdb.ErgebnisZeitpunkt);
            var et = Assert.IsType<ErgebnisTyp>(fdb.ErgebnisArt.Item);
            // The base64 text "PGEvPg==" decodes to the bytes of "<a/>". PDFDokument is read as an
            // array, and its first entry carries the title.
            Assert.Equal(("<a/>", "Auszug"), (Encoding.UTF8.GetString(et.XmlStream[0]), et.PDFDokument[0].Bezeichnung));
            // Gebuehr and Ust are present, so their flags are true. Entgelt is absent, so its flag
            // stays false.
            Assert.Equal((true, 12.5m, true, 2.5m, false), (fdb.Kosten.GebuehrSpecified, fdb.Kosten.Gebuehr, fdb.Kosten.UstSpecified, fdb.Kosten.Ust, fdb.Kosten.EntgeltSpecified));
        }

        [Fact]
        public void CourtDocumentsContainer_OfErvRenrotro_DecodesTheDocumentsOfAnUnfetchedTransaction()
        {
            const string doc = "<?xml version='1.0' encoding='UTF-8'?>\n<CourtDocumentsContainer xmlns='http://uvst.at/typen/transaction'>" +
                "<CourtDocument><Id>1</Id><ERVCode>R123456</ERVCode><MessageId>mid://1</MessageId><Bereitgestellt>2024-01-02</Bereitgestellt></CourtDocument>" +
                "<CourtDocument><Id>2</Id><ERVCode>G654321</ERVCode><MessageId>mid://2</MessageId><Bereitgestellt>2024-01-03</Bereitgestellt></CourtDocument></CourtDocumentsContainer>";
            var cc = new CourtDocumentsContainer_CC();
            using (var r = new XmlTextReader(new MemoryStream(Encoding.UTF8.GetBytes(doc))))
                cc.decodeDocument(r);

            var docs = cc.CourtDocumentsContainer.CourtDocument;
            // The documents come back in document order.
            Assert.Equal(new[] { "mid://1", "mid://2" }, docs.Select(d => d.MessageId));
            Assert.Equal(new[] { "R123456", "G654321" }, docs.Select(d => d.ERVCode));
        }

        [Fact]
        public void ServiceStateFeed_GivesTheSectionsServicesAndMessages()
        {
            const string feed = "<zensatro stateupdated='2024-05-06T07:08:09'>" +
                "<infodienste><state>Crit</state><services><firmenbuch>ok</firmenbuch><eakt>ok</eakt><neu> warn </neu></services>" +
                "<messages><message start='2024-05-06T00:00:00' end='2024-05-07T00:00:00'><subject><![CDATA[Wartung]]></subject><content>FB langsam</content></message></messages></infodienste>" +
                "<WebErvService><state>bogus</state><hv><zmr>ok</zmr></hv></WebErvService></zensatro>";
            // Parse reads the feed from a stream of UTF-8 bytes.
            ZensatroServices s = ZensatroStateParser.Parse(new MemoryStream(Encoding.UTF8.GetBytes(feed)));

            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), s.Stateupdated);
            // The state texts are mapped: "Crit" gives State.ERROR, and an unknown text such as
            // "bogus" gives State.UNKNOWN.
            Assert.Equal((State.ERROR, State.UNKNOWN), (s.InfoDienste.State, s.WebErvService.State));
            // Only these two services are expected. firmenbuch gets the display name "Firmenbuch",
            // the value " warn " is trimmed to "warn", and eakt does not appear.
            Assert.Equal(new[] { ("Firmenbuch", "ok"), ("neu", "warn") }, s.InfoDienste.Services.Select(x => (x.Name, x.State)));
            // The zmr service under hv is listed under the display name "Zentrales Melderegister".
            Assert.Equal("Zentrales Melderegister", s.WebErvService.Services.Single().Name);
            Message m = s.InfoDienste.Messages.Single();
            // The CDATA subject is read as plain text. With no error code in the message,
            // ErrorCode is null.
            Assert.Equal(("Wartung", "FB langsam", null), (m.Subject, m.Content, m.ErrorCode));
            // Only the length of the hash is checked: 32 characters.
            Assert.Equal(32, m.Hash.Length);
        }
    }
}
