/*
 * Exercises the Firmenbuch XML codec classes through the XB runtime. The tests decode a result
 * document with its messages and refuse elements out of schema order or an incomplete file number.
 * They also encode an any-type value under a declared type and check the xsi:type written.
 * Documents are decoded from UTF-8 bytes through an XmlTextReader whose resolver is cleared.
 * Failures surface as XB exception types that name the offending element.
 */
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
using Ausgang = Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang;
using AnyType = Garnodex.Services.ERV.External.Firmenbuch.V7.XML.AnyType;

namespace Garnodex.Tests.ErvFirmenbuch
{
    public class FirmenbuchMessageTests
    {
        // as ErvApp/V9 in Garnodex.ERV.Firmenbuch reads a document: a fresh reader without resolver
        private static XmlTextReader Reader(byte[] xml) => new XmlTextReader(new MemoryStream(xml)) { XmlResolver = null };

        private static byte[] Utf8(string xml) => Encoding.UTF8.GetBytes(xml);

        [Fact]
        public void ResultWrittenByHandDecodesWithItsMessages()
        {
            // Blanks around the Ok value, an XML comment between the messages and the declaration
            // line must all be tolerated by the decoder.
            const string xml =
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
                "<FBErgebnis xmlns=\"ns://erv.justiz.gv.at/Fdb/V1_0\">\n" +
                "  <Ok> false </Ok>\n" +
                "  <Meldung><Kategorie>W</Kategorie><Id>FB-W-17</Id><Text>Bilanzstichtag liegt in der Zukunft</Text></Meldung>\n" +
                "  <!-- zweite Meldung -->\n" +
                "  <Meldung><Kategorie>E</Kategorie><Id>FB-E-3</Id><Text>Antragscode unbekannt</Text></Meldung>\n" +
                "</FBErgebnis>\n";

            // The _CC wrapper decodes the whole document and exposes the root through its
            // FBErgebnis property.
            var ergebnis = new FBErgebnis_CC();
            using (XmlTextReader reader = Reader(Utf8(xml)))
                ergebnis.decodeDocument(reader);

            // Ok reads as false despite the blanks around its text.
            Assert.False(ergebnis.FBErgebnis.Ok);
            // The messages keep document order.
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
                // Decoding stops at the first element that breaks the sequence. The exception
                // names that element and its namespace.
                var e = Assert.Throws<XBUnexpectedElementException>(() => ergebnis.decodeDocument(reader));
                Assert.Equal("Ok", e.LocalName);
                Assert.Equal("ns://erv.justiz.gv.at/Fdb/V1_0", e.NamespaceURI);
            }
        }

        [Fact]
        public void FileNumberWithOnlyItsFirstPartIsRefused()
        {
            // a court's file number (V1 Ausgang) is read whole or not at all
            const string ns = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3";
            var whole = new Ausgang.AktenzeichenTyp();
            using (XmlTextReader reader = Reader(Utf8("<Aktenzeichen xmlns=\"" + ns + "\"><Dienststelle>123</Dienststelle>" +
                "<Geschaeftsabteilung>456</Geschaeftsabteilung><Gattung>Fr</Gattung><Aktenzahl>7</Aktenzahl><Jahr>24</Jahr>" +
                "<Pruefzeichen>k</Pruefzeichen></Aktenzeichen>")))
            {
                // decode expects the reader on the start element itself, so MoveToContent first
                // skips to it.
                reader.MoveToContent();
                whole.decode(reader, new XBContext(), false, false);
            }
            // Both the first and the last part of the file number were read.
            Assert.Equal("123", whole.Dienststelle);
            Assert.Equal("k", whole.Pruefzeichen);

            using (XmlTextReader reader = Reader(Utf8("<Aktenzeichen xmlns=\"" + ns + "\"><Dienststelle>123</Dienststelle></Aktenzeichen>")))
            {
                reader.MoveToContent();
                // The missing second part is reported as XBOccurrencesException, with the element
                // name in lower case rather than as the XML spells it.
                var e = Assert.Throws<XBOccurrencesException>(() => new Ausgang.AktenzeichenTyp().decode(reader, new XBContext(), false, false));
                Assert.Equal("geschaeftsabteilung", e.ElementName);
            }
        }

        [Fact]
        public void AnyTypeUnderAnotherDeclaredTypeNamesXmlSchemaAnyType()
        {
            var stream = new MemoryStream();
            using (var encoder = new XBXmlEncoder(stream))
            {
                encoder.encodeStartElement("Inhalt", "urn:test", "");
                // A declared type name other than the value's own makes the encoder add an
                // xsi:type, which the test expects to name XML Schema's anyType.
                new AnyType { MixedContent = "Text" }.encode(encoder, new XBContext(), new XBQualifiedName("urn:test", "TextTyp"), false);
                encoder.encodeEndElement();
            }

            // a standard reader refuses a prefix bound to the reserved xml namespace
            using (XmlReader reader = XmlReader.Create(new MemoryStream(stream.ToArray())))
            {
                // Reads xsi:type and resolves its prefix through the reader, so the test holds
                // whatever prefix the encoder picks.
                reader.MoveToContent();
                string type = reader.GetAttribute("type", "http://www.w3.org/2001/XMLSchema-instance");
                string prefix = type.Substring(0, type.IndexOf(':'));
                Assert.Equal("http://www.w3.org/2001/XMLSchema", reader.LookupNamespace(prefix));
                Assert.Equal("anyType", type.Substring(prefix.Length + 1));
                // The mixed content comes back as the element text.
                Assert.Equal("Text", reader.ReadElementContentAsString());
            }
        }
    }
}
