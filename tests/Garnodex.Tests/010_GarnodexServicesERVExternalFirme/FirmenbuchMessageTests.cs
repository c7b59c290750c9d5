using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErgebnis;
using Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbMetadaten1_9;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload; // V9 writes its payload with the V8 bindings (same schema)
using Xunit;

namespace Garnodex.Tests.ErvFirmenbuch
{
    public class FirmenbuchMessageTests
    {
        // as 056 ErvApp/V9 writes a document: an encoder over the stream, disposed before the stream is read
        private static byte[] Encode(Action<XBXmlEncoder> encodeDocument)
        {
            using (var stream = new MemoryStream())
            {
                using (var encoder = new XBXmlEncoder(stream))
                    encodeDocument(encoder);
                return stream.ToArray();
            }
        }

        // as 056 ErvApp/V9 reads a document: a fresh reader without resolver
        private static XmlTextReader Reader(byte[] xml) => new XmlTextReader(new MemoryStream(xml)) { XmlResolver = null };

        private static byte[] Utf8(string xml) => Encoding.UTF8.GetBytes(xml);

        [Fact]
        public void OutgoingFilingOfTheNewestVersionEncodesAndDecodesBack()
        {
            // payload, as ErvApp/V9 FbAntragSerializer fills it
            var antrag = new FBAntrag_ELEM { Antragsdaten = new AntragsdatenTyp { Antragscode = "A001", FN = "123456a", Sitz = 90001 } };
            antrag.Antragsdaten.Firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut { Zeile = new[] { "Muster & Partner", "GmbH" } };
            antrag.Einschreiter = new EinschreiterTyp { EinschreiterTyp_1 = new EinschreiterTyp_1 { Code = "R123456" }, Bezug = "", IBAN = "AT611904300234573201", BIC = "BKAUATWW" };
            byte[] payloadXml = Encode(new FBAntrag_CC { FBAntrag = antrag }.encodeDocument);

            // metadata of one attachment, as ErvApp/V9 FbSerializerSharedMethods fills it
            var metadaten = new FBMetadaten_ELEM { DokDatum = "2025-05-01", DokTyp = 26, BilanzStichtag = "2024-12-31", GroessenKlasse = "K" };
            metadaten.Ertragsteuerinformationsbericht = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht
            {
                ErtragsteuerinformationsberichtNotwendig = "J", RechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.TI, Befreiung = "N",
            };
            metadaten.Aufstellende.Add(new FBMetadaten_ELEM_Aufstellende
            {
                Geburtsdatum = "1970-01-02", Vorname = "Eva", Nachname = "Muster",
                Firmenname_Komplementaer = new FBMetadaten_ELEM_Aufstellende_Firmenname_Komplementaer { Z = new[] { "Muster", "Verwaltungs GmbH" } },
            });
            metadaten.Jahresabschlussdaten = new FBMetadaten_ELEM_Jahresabschlussdaten
            {
                CorpGovBerichtNotwendig = "N",
                Nachhaltigkeitsbericht = new FBMetadaten_ELEM_Jahresabschlussdaten_Nachhaltigkeitsbericht { NachhaltigkeitsberichtAnwendbar = "J", Befreiung = "N" },
                BerichtZahlungStaatlicheStellen = new FBMetadaten_ELEM_Jahresabschlussdaten_BerichtZahlungStaatlicheStellen { BerichtZahlungStaatlicheStellenAnwendbar = "N", Befreiung = "N" },
            };
            metadaten.StatistischeAngaben = new FBMetadaten_ELEM_StatistischeAngaben
            {
                StatistischeDaten = new[] { new StatistischeDatenJahr { Jahr = "2024-12-31", Umsatzerloese = "1234.57", Mitarbeiteranzahl = "12" } },
            };
            byte[] metadatenXml = Encode(new FBMetadaten_CC { FBMetadaten = metadaten }.encodeDocument);

            // the upload skips a 3-byte BOM before the XML declaration (056 ErvApp/V7, V8)
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, payloadXml.Take(3));
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"UTF-8\"?><FBAntrag xmlns=\"ns://erv.justiz.gv.at/Fdb/V1_8\">", Encoding.UTF8.GetString(payloadXml, 3, payloadXml.Length - 3));

            var payloadBack = new FBAntrag_CC();
            using (XmlTextReader reader = Reader(payloadXml))
                payloadBack.decodeDocument(reader);
            AntragsdatenTyp antragsdaten = payloadBack.FBAntrag.Antragsdaten;
            Assert.Equal("A001", antragsdaten.Antragscode);
            Assert.Equal("123456a", antragsdaten.FN);
            Assert.Equal(90001, antragsdaten.Sitz);
            Assert.Equal(new[] { "Muster & Partner", "GmbH" }, antragsdaten.Firmenwortlaut.Zeile);
            EinschreiterTyp einschreiter = payloadBack.FBAntrag.Einschreiter;
            Assert.Equal("R123456", einschreiter.EinschreiterTyp_1.Code);
            Assert.Equal("", einschreiter.Bezug);
            Assert.Equal("AT611904300234573201", einschreiter.IBAN);
            Assert.Equal("BKAUATWW", einschreiter.BIC);
            Assert.False(einschreiter.isSetKundendaten());

            var metadatenBack = new FBMetadaten_CC();
            using (XmlTextReader reader = Reader(metadatenXml))
                metadatenBack.decodeDocument(reader);
            FBMetadaten_ELEM md = metadatenBack.FBMetadaten;
            Assert.Equal("2025-05-01", md.DokDatum);
            Assert.Equal(26u, md.DokTyp);
            Assert.False(md.isSetBemerkung());
            Assert.Equal("2024-12-31", md.BilanzStichtag);
            Assert.Equal("K", md.GroessenKlasse);
            Assert.Same(FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.TI, md.Ertragsteuerinformationsbericht.RechtstraegerInfo);
            Assert.Equal("N", md.Ertragsteuerinformationsbericht.Befreiung);
            FBMetadaten_ELEM_Aufstellende aufstellender = Assert.Single(md.Aufstellende);
            Assert.Equal("Muster", aufstellender.Nachname);
            Assert.Equal("1970-01-02", aufstellender.Geburtsdatum);
            Assert.False(aufstellender.isSetPersonen_Kennung());
            Assert.Equal(new[] { "Muster", "Verwaltungs GmbH" }, aufstellender.Firmenname_Komplementaer.Z);
            Assert.Equal("J", md.Jahresabschlussdaten.Nachhaltigkeitsbericht.NachhaltigkeitsberichtAnwendbar);
            Assert.Equal("N", md.Jahresabschlussdaten.BerichtZahlungStaatlicheStellen.BerichtZahlungStaatlicheStellenAnwendbar);
            StatistischeDatenJahr jahr = Assert.Single(md.StatistischeAngaben.StatistischeDaten);
            Assert.Equal("1234.57", jahr.Umsatzerloese);
            Assert.Equal("12", jahr.Mitarbeiteranzahl);
            Assert.False(md.isSetKonzerndaten());
        }

        [Fact]
        public void ResultWrittenByHandDecodesWithItsMessages()
        {
            const string xml =
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
                "<FBErgebnis xmlns=\"ns://erv.justiz.gv.at/Fdb/V1_0\">\n" +
                "  <Ok> false </Ok>\n" +
                "  <Meldung><Kategorie>W</Kategorie><Id>FB-W-17</Id><Text>Bilanzstichtag liegt in der Zukunft</Text></Meldung>\n" +
                "  <!-- zweite Meldung -->\n" +
                "  <Meldung><Kategorie>E</Kategorie><Id>FB-E-3</Id><Text>Antragscode unbekannt</Text></Meldung>\n" +
                "</FBErgebnis>\n";

            var ergebnis = new FBErgebnis_CC();
            using (XmlTextReader reader = Reader(Utf8(xml)))
                ergebnis.decodeDocument(reader);

            Assert.False(ergebnis.FBErgebnis.Ok);
            Assert.Equal(new[] { "W", "E" }, ergebnis.FBErgebnis.Meldung.Select(m => m.Kategorie));
            Assert.Equal(new[] { "FB-W-17", "FB-E-3" }, ergebnis.FBErgebnis.Meldung.Select(m => m.Id));
            Assert.Equal("Antragscode unbekannt", ergebnis.FBErgebnis.Meldung[1].Text);
        }

        [Fact]
        public void ResultWithOkAfterAMessageIsRefused()
        {
            // "Anything other than Ok first and then Meldung entries throws, for example an Ok after a Meldung."
            const string xml =
                "<FBErgebnis xmlns=\"ns://erv.justiz.gv.at/Fdb/V1_0\">" +
                "<Meldung><Kategorie>I</Kategorie><Id>1</Id><Text>eingelangt</Text></Meldung><Ok>true</Ok>" +
                "</FBErgebnis>";

            var ergebnis = new FBErgebnis_CC();
            using (XmlTextReader reader = Reader(Utf8(xml)))
            {
                var e = Assert.Throws<XBUnexpectedElementException>(() => ergebnis.decodeDocument(reader));
                Assert.Equal("Ok", e.LocalName);
                Assert.Equal("ns://erv.justiz.gv.at/Fdb/V1_0", e.NamespaceURI);
            }
        }
    }
}
