/*
 * Round-trips the GH V1.22 XML bindings through the XBinder runtime. Encode writes a document into
 * memory and returns its UTF-8 text, and Decode fills a fresh document of the requested type from
 * an XmlTextReader. The first test builds an incoming VfGH application from the leaves up, checks
 * that elements come out in schema order rather than in the order the setters ran, then decodes it
 * and compares fields, choices and unset optional members. The second test reads an outgoing
 * case-number reply from raw XML and checks that unknown content, a root from another namespace
 * and an unknown country code are refused.
 */
using System.IO;
using System.Text;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.Gerichtshoefe;
using Xunit;
using Aus = Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22;
using Ein = Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_GH_V1_22;
using Typ = Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22;
using Vfgh = Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22;

namespace Garnodex.Tests.ERV.Gerichtshoefe
{
    /// <summary>The court document bindings (GH V1.22) that the Garnodex.ERV.Gerichtshoefe serializers write and its parsers read.</summary>
    public class CourtBindingTests
    {
        private static string Encode(GhDocument document)
        {
            using (var stream = new MemoryStream())
            {
                using (var encoder = new XBXmlEncoder(stream)) document.encodeDocument(encoder);
                // Any leading U+FEFF left in the decoded text is stripped, so the StartsWith check
                // in the first test can match the XML declaration as the very first characters.
                return Encoding.UTF8.GetString(stream.ToArray()).TrimStart('\uFEFF');
            }
        }

        /// <summary>
        /// The new() constraint lets Decode create the empty document that decodeDocument then
        /// fills from the reader.
        /// </summary>
        private static T Decode<T>(string xml) where T : GhDocument, new()
        {
            var document = new T();
            using (var reader = new XmlTextReader(new StringReader(xml))) document.decodeDocument(reader);
            return document;
        }

        [Fact]
        public void AVfghApplicationIsWrittenInSchemaOrderAndReadBack()
        {
            var person = new Typ.NatuerlichePersonTyp();
            var name = new Typ.PersonenNameTyp();
            name.setVorname("Anna");
            name.setFamilienname("Muster");
            person.setPersonenName(name);
            person.setVerfahrensbeteiligung(Typ.VerfahrensbeteiligungTyp.Antragsteller);
            var mail = new Typ.EmailAdresseTyp();
            mail.setAdresse("a@example.at");
            // An address group holds one kind of address; here the e-mail alternative is chosen,
            // and the test reads it back through Address[0].EmailAdresse.
            var address = new Typ._AddressSG();
            address.setEmailAdresse(mail);
            person.Address.Add(address);
            var partei = new Typ._VerfahrensparteiSG();
            partei.setNatuerlichePerson(person);
            var antrag = new Vfgh.AntragVfghTyp();
            antrag.setAufschiebendeWirkung(true);
            antrag.setSachgebiet(Vfgh.Sachgebiet_ELEM.validate("BAR"));
            antrag.Norm.Add("Art 7 B-VG");
            var erstAntrag = new Ein._ErstAntragSG();
            erstAntrag.setAntragVfgh(antrag);
            // The first application sits in an ErstAntrag entry inside the AbstractEingangType_2
            // group, which is then attached to the Eingang.
            var eingang2 = new Ein.AbstractEingangType_2();
            eingang2.getErstAntrag().Add(erstAntrag);
            var eingang = new Ein.AbstractEingangType();
            eingang.setEinbringerZeichen("Z-1");
            eingang.Verfahrenspartei.Add(partei);
            eingang.setAbstractEingangType_2(eingang2);
            var document = new Ein.Eingang_CC();
            document.setEingang(eingang);

            string xml = Encode(document);
            // EinbringerZeichen was set before the parties, yet Verfahrenspartei must directly
            // follow the root, so output follows the schema's element order and not the order of
            // the calls.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Eingang xmlns=\"ns://brz.gv.at/erv/Eingang_GH/V1_22\"><Verfahrenspartei>", xml);
            Assert.True(xml.IndexOf("<Verfahrenspartei>") < xml.IndexOf("<EinbringerZeichen>") && xml.IndexOf("<EinbringerZeichen>") < xml.IndexOf("<ErstAntrag>"));

            var back = Decode<Ein.Eingang_CC>(xml).Eingang;
            Assert.Equal("Z-1", back.EinbringerZeichen);
            var readPerson = back.Verfahrenspartei[0];
            // getWhichField reports which alternative of the party choice was decoded.
            Assert.Equal(Typ._VerfahrensparteiSG.Choice.NatuerlichePerson, readPerson.getWhichField());
            Assert.Equal("Muster", readPerson.NatuerlichePerson.PersonenName.Familienname);
            // Assert.Same holds because decoding returns the same shared instance as the static
            // participation constant.
            Assert.Same(Typ.VerfahrensbeteiligungTyp.Antragsteller, readPerson.NatuerlichePerson.Verfahrensbeteiligung);
            Assert.Equal("a@example.at", readPerson.NatuerlichePerson.Address[0].EmailAdresse.Adresse);
            // Anrede was never set, so it is absent from the XML and stays unset after decoding.
            Assert.False(readPerson.NatuerlichePerson.isSetAnrede());
            var readAntrag = back.AbstractEingangType_2.ErstAntrag[0].AntragVfgh;
            Assert.True(readAntrag.AufschiebendeWirkung);
            Assert.Equal("BAR", readAntrag.Sachgebiet.ToString());
            Assert.Equal(new[] { "Art 7 B-VG" }, readAntrag.Norm);
        }

        [Fact]
        public void ACaseNumberReplyIsReadFromItsCourtChoiceAndForeignContentIsRefused()
        {
            const string ns = "ns://brz.gv.at/erv/Ausgang_GH/V1_22";
            var reply = Decode<Aus.Ausgang_CC>("<AktenzeichenRueckmeldungVwgh xmlns=\"" + ns + "\"><EingabeMessageId>M1</EingabeMessageId>" +
                "<Aktenzeichen><Aktenzahlgericht>Ra 2024/01/0001</Aktenzahlgericht></Aktenzeichen></AktenzeichenRueckmeldungVwgh>");
            // The VwGH reply root is reached through the _AusgangSG choice of Ausgang_CC, and its
            // sibling VfGH alternative and the service-document branch stay unset.
            Assert.True(reply.isSet_AusgangSG());
            var rueckmeldung = reply._AusgangSGProperty.AktenzeichenRueckmeldung;
            Assert.False(rueckmeldung.isSetAktenzeichenRueckmeldungVfgh());
            Assert.Equal("Ra 2024/01/0001", rueckmeldung.AktenzeichenRueckmeldungVwgh.Aktenzeichen.Aktenzahlgericht);
            Assert.False(reply._AusgangSGProperty.isSetZustellstueckdaten());

            // An element the schema does not define inside the reply makes decoding throw
            // XBUnexpectedElementException.
            Assert.Throws<XBUnexpectedElementException>(() => Decode<Aus.Ausgang_CC>("<AktenzeichenRueckmeldungVwgh xmlns=\"" + ns + "\"><Unbekannt/></AktenzeichenRueckmeldungVwgh>"));
            // A root element whose namespace differs only in its version suffix is not recognised
            // either and throws the same exception.
            Assert.Throws<XBUnexpectedElementException>(() => Decode<Aus.Ausgang_CC>("<AktenzeichenRueckmeldungVwgh xmlns=\"ns://brz.gv.at/erv/Ausgang_GH/V1_2\"/>"));
            // ISOStaat.validate accepts only listed codes: an unknown one throws XBEnumException,
            // a listed one yields a value whose ToString gives the code back.
            Assert.Throws<XBEnumException>(() => Typ.ISOStaat.validate("XYZ"));
            Assert.Equal("AUT", Typ.ISOStaat.validate("AUT").ToString());
        }
    }
}
