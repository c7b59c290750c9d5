/*
 * Builds the three GmbH filings (founding, change, deletion) in memory, encodes each through the
 * generated codecs into UTF-8 XML and decodes the bytes back into a fresh codec of the same type,
 * so each test compares values on both sides of one round trip. The change and deletion filings
 * embed a register extract parsed from the Extract constant, and their own FNR is copied from that
 * extract. A test therefore calls DecodeExtract first, then builds the filing, then runs Encode,
 * then Decode. The last test removes mandatory elements and checks which exception the encoder or
 * the decoder raises.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH;
using Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenGmbH;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using Xunit;
using Auszug = Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2;

namespace Garnodex.Tests.VIVA
{
    // VIVA V4 (interface 5.0, what Garnodex.ERV.Firmenbuch picks by default): the three GmbH filings Garnodex.ERV.Firmenbuch builds,
    // encoded and decoded back through the generated codecs.
    public class BegehrenGmbHTests
    {
        // the register extract Garnodex.ERV.Firmenbuch decodes from the stored AUSZUG file and puts into change and deletion filings
        private const string Extract =
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
            "<fb:AUSZUG_V2_RESPONSE xmlns:fb=\"ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse\" fb:FNR=\"123456 a\" fb:STICHTAG=\"2024-05-01\">\n" +
            "  <fb:FIRMA><fb:FI_DKZ02 fb:VNR=\"001\" fb:AUFRECHT=\"true\"><fb:BEZEICHNUNG>Muster GmbH</fb:BEZEICHNUNG></fb:FI_DKZ02></fb:FIRMA>\n" +
            "  <fb:VOLLZ><fb:VNR>1</fb:VNR><fb:VOLLZUGSDATUM>2020-01-02</fb:VOLLZUGSDATUM><fb:HG><fb:CODE>001</fb:CODE><fb:TEXT>HG Wien</fb:TEXT></fb:HG><fb:AZ>1 Fr 1/20</fb:AZ><fb:ANTRAGSTEXT>Neueintragung</fb:ANTRAGSTEXT></fb:VOLLZ>\n" +
            "</fb:AUSZUG_V2_RESPONSE>\n";

        /// <summary>
        /// Parses Extract with a new codec on each call, so every filing that embeds an extract
        /// gets the result of its own decode.
        /// </summary>
        private static Auszug.AUSZUGRESPONSE_Typ DecodeExtract()
        {
            var cc = new Auszug.AUSZUG_V2_RESPONSE_CC();
            // The bytes are produced as UTF-8 to match the encoding named in the XML declaration,
            // which the reader picks up from the stream.
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(Extract)))
                cc.decodeDocument(new XmlTextReader(stream));
            return cc.AUSZUG_V2_RESPONSE;
        }

        // as Garnodex.ERV.Firmenbuch hands a filing on: through XBDocumentCodec into a UTF-8 encoder
        private static byte[] Encode(XBDocumentCodec codec)
        {
            using (var stream = new MemoryStream())
            {
                var encoder = new XBXmlEncoder(stream, "UTF-8");
                codec.encodeDocument(encoder);
                // Flush runs before ToArray so that the array is taken only after the encoder has
                // handed its output on to the stream.
                encoder.Flush();
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Returns the whole codec rather than its root element, so the caller picks the root
        /// property. With DtdProcessing set to Prohibit, a document carrying a DOCTYPE makes the
        /// reader throw instead of processing it.
        /// </summary>
        private static T Decode<T>(byte[] xml) where T : XBDocumentCodec, new()
        {
            var cc = new T();
            using (var stream = new MemoryStream(xml))
                cc.decodeDocument(new XmlTextReader(stream) { DtdProcessing = DtdProcessing.Prohibit });
            return cc;
        }

        /// <summary>
        /// The lines are added in the order given, and the deletion test relies on that order when
        /// it compares ZEILE. With no arguments, the ZEILE list stays empty.
        /// </summary>
        private static SACHVERHALT_Typ Sachverhalt(params string[] lines)
        {
            var sachverhalt = new SACHVERHALT_Typ { SACHVERHALT_Typ_1 = new SACHVERHALT_Typ_1() };
            foreach (var line in lines) sachverhalt.SACHVERHALT_Typ_1.getZEILE().Add(line);
            return sachverhalt;
        }

        /// <summary>
        /// Builds a founding that encodes without error, since the decoding case below encodes it
        /// unchanged. The name contains '&amp;' and 'ö', and the address contains 'ß', so the
        /// output must escape or encode them for XmlDocument.Load to accept it. Empty strings fill
        /// text fields the filing does not use.
        /// </summary>
        private static FBBegehrenGmbHGruendung_CC Gruendung()
        {
            var antrag = new FBAntrag_Gruendung_Typ
            {
                FIRMA = new FIRMA_Gruendung_Typ
                {
                    FIRMENNAME = new FI_DKZ02_E_Typ { AUSLAND = false, BEZEICHNUNG = new[] { "Muster & Söhne", "GmbH" } },
                    FIRMENADRESSE = new DKZ03_E_Typ
                    {
                        STRASSE = "Ringstraße", HAUSNUMMER = "1", STIEGE = string.Empty, TUERNUMMER = "4",
                        STAAT = "AUT", PLZ = "1010", ORT = "Wien", ZUSTELLANWEISUNG = string.Empty,
                    },
                    FIRMENSITZ = new DKZ06_E_Typ { ORTNR = new XBNillableElem<string> { elemValue = "90001", isNilled = false }, SITZ = "Wien" },
                    KAPITAL = new DKZ20_E_Typ
                    {
                        KAPITAL = 35000.50m, PRIVILEG = false, WHR = "EUR", GSMIN = string.Empty,
                        TEXT = new[] { string.Empty }, ZAHLBAR = new[] { string.Empty },
                    },
                },
                FUNKTION = new FUN_Gruendung_Typ(),
            };
            // Exactly one person is added. The failure test empties this list for the encoder and
            // removes this element for the decoder.
            antrag.PERSON.Add(new PER_Gruendung_Typ
            {
                KEY = new KEY_PER_Gruendung_Typ { PNRneu = "001" },
                PER_NAME = new PE_DKZ02_E_Typ
                {
                    PE_NAME_E_Typ_1 = new PE_NAME_E_Typ_1
                    {
                        TITELVOR = "Dr.", VORNAME = "Eva", NACHNAME = "Muster", TITELNACH = string.Empty, GEBURTSDATUM = "1980-02-03",
                    },
                },
            });
            // The request is wrapped in its codec class so that Encode can serialize it directly.
            return new FBBegehrenGmbHGruendung_CC
            {
                FBBegehrenGmbHGruendung = new FBBegehrenGmbHGruendung_ELEM { FBAntrag = antrag, SOFT = "Garnodex", SOFT_VERS = "1.0" },
            };
        }

        /// <summary>
        /// Checks that both the embedded extract and the new name survive. Nothing else of FIRMA is
        /// set, so FIRMENADRESSE must still read as unset after decoding.
        /// </summary>
        [Fact]
        public void ChangeCarriesTheExtractAndTheChangedNameThroughARoundTrip()
        {
            Auszug.AUSZUGRESPONSE_Typ auszug = DecodeExtract();
            var begehren = new FBBegehrenGmbHAenderung_CC
            {
                FBBegehrenGmbHAenderung = new FBBegehrenGmbHAenderung_ELEM
                {
                    FBAuszug = auszug,
                    FBAntrag = new FBAntrag_Typ
                    {
                        FNR = auszug.FNR,
                        FIRMA = new FIRMA_Typ { FIRMENNAME = new FI_DKZ02_E_Typ { AUSLAND = false, BEZEICHNUNG = new[] { "Neu GmbH" } } },
                    },
                    SOFT = "Garnodex",
                    SOFT_VERS = "1.0",
                },
            };

            var back = Decode<FBBegehrenGmbHAenderung_CC>(Encode(begehren)).FBBegehrenGmbHAenderung;

            Assert.Equal("123456 a", back.FBAuszug.FNR);
            // Assert.Single fails unless exactly one FI_DKZ02 entry came back, then returns it.
            // Its BEZEICHNUNG must hold the single line "Muster GmbH".
            Assert.Equal("Muster GmbH", Assert.Single(back.FBAuszug.FIRMA.getFI_DKZ02()).BEZEICHNUNG.Single());
            Assert.Equal("HG Wien", Assert.Single(back.FBAuszug.VOLLZ).HG.TEXT);
            Assert.Equal("123456 a", back.FBAntrag.FNR);
            Assert.Equal(new[] { "Neu GmbH" }, back.FBAntrag.FIRMA.FIRMENNAME.BEZEICHNUNG);
            // An optional element that was never set is not invented by the round trip.
            Assert.False(back.FBAntrag.FIRMA.isSetFIRMENADRESSE());
        }

        /// <summary>
        /// For a deletion, the request carries only the FNR and a two-line statement of facts next
        /// to the embedded extract.
        /// </summary>
        private static FBBegehrenGmbHLoeschung_CC Loeschung()
        {
            Auszug.AUSZUGRESPONSE_Typ auszug = DecodeExtract();
            return new FBBegehrenGmbHLoeschung_CC
            {
                FBBegehrenGmbHLoeschung = new FBBegehrenGmbHLoeschung_ELEM
                {
                    FBAuszug = auszug,
                    FBAntrag = new FBAntrag_Loeschung_Typ { FNR = auszug.FNR, SACHVERHALT = Sachverhalt("Die Gesellschaft ist aufgelöst.", "Vermögen ist keines vorhanden.") },
                    SOFT = "Garnodex",
                    SOFT_VERS = "1.0",
                },
            };
        }

        [Fact]
        public void DeletionEncodesAndDecodesBackToTheSameValues()
        {
            var back = Decode<FBBegehrenGmbHLoeschung_CC>(Encode(Loeschung())).FBBegehrenGmbHLoeschung;

            Assert.Equal("123456 a", back.FBAuszug.FNR);
            Assert.Equal("123456 a", back.FBAntrag.FNR);
            Assert.Equal(new[] { "Die Gesellschaft ist aufgelöst.", "Vermögen ist keines vorhanden." }, back.FBAntrag.SACHVERHALT.SACHVERHALT_Typ_1.ZEILE);
            // FIRMA was not set on the deletion request, so it must still be absent after
            // decoding.
            Assert.False(back.FBAntrag.isSetFIRMA());
            Assert.Equal("Garnodex", back.SOFT);
        }

        [Fact]
        public void MissingMandatoryElementsFailAsTheGeneratedCodeSays()
        {
            // encoding: a founding without the company seat
            var gruendung = Gruendung();
            // Setting the seat to null makes the encoder throw XBException. Its message names the
            // field with its first letter lower-cased, as in "fIRMENSITZ".
            gruendung.FBBegehrenGmbHGruendung.FBAntrag.FIRMA.FIRMENSITZ = null;
            var noSeat = Assert.Throws<XBException>(() => Encode(gruendung));
            Assert.Equal("field fIRMENSITZ not set", noSeat.Message);

            // encoding: a founding without any person
            gruendung = Gruendung();
            gruendung.FBBegehrenGmbHGruendung.FBAntrag.PERSON.Clear();
            // With the PERSON list emptied, the encoder raises the occurrence-count exception,
            // because at least one person is required.
            Assert.Throws<XBOccurrencesException>(() => Encode(gruendung));

            // decoding: a founding whose only PERSON was dropped ends after FUNKTION
            var doc = new XmlDocument();
            // A valid founding is encoded and loaded into a DOM, so the decoder can be fed XML the
            // encoder itself would refuse to produce.
            doc.Load(new MemoryStream(Encode(Gruendung())));
            // The element is looked up by local name and the Antrag schema namespace, and index 0
            // is the only PERSON in the document.
            XmlNode person = doc.GetElementsByTagName("PERSON", _FdbAntragGmbH.NS_URI)[0];
            person.ParentNode.RemoveChild(person);
            // OuterXml is turned back into UTF-8 bytes. The decoder finds nothing after FUNKTION
            // and reports the missing element as "pERSON".
            var missing = Assert.Throws<XBOccurrencesException>(() => Decode<FBBegehrenGmbHGruendung_CC>(Encoding.UTF8.GetBytes(doc.OuterXml)));
            Assert.Equal("pERSON", missing.ElementName);
        }
    }
}
