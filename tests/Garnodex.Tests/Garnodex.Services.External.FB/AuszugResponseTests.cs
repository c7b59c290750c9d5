/*
 * Checks that the V1 register extract decoder refuses documents that break its schema. Each case
 * rewrites one fragment of an otherwise valid sample document and expects a specific exception
 * type from decodeDocument.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.External.FB.V1.auszugResponse;
using Garnodex.Services.External.FB.V2.FdbTypen;
using Xunit;

namespace Garnodex.Tests.FB
{
    public class AuszugResponseTests
    {
        // V1 register extract: attributes on the root, FI_DKZ02, FUN and FU_DKZ10; repeated NAME, TEXT, VOLLZ and
        // ANTRAGSTEXT; absent optional UMFANG, KUR, ZNR and EINGELANGTAM; a comment and whitespace between elements.
        // The V1 schema declares no nillable element (every decode passes isNilled false), so no xsi:nil here.
        private const string Document =
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
            "<!-- Firmenbuch -->\n" +
            "<fb:AUSZUGRESPONSE xmlns:fb=\"ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse\" fb:FNR=\"123456a\" fb:STICHTAG=\" 2024-05-01 \">\n" +
            "  <fb:FIRMA>\n" +
            "    <fb:FI_DKZ02 fb:VNR=\"001\" fb:AUFRECHT=\"true\"><fb:NAME>Muster &amp; Partner</fb:NAME><fb:NAME>GmbH</fb:NAME></fb:FI_DKZ02>\n" +
            "  </fb:FIRMA>\n" +
            "  <fb:FUN fb:PNR=\"A\" fb:FKEN=\"GF\">\n" +
            "    <fb:FU_DKZ10 fb:AUFRECHT=\"false\"><fb:KAPITAL> 35000.50 </fb:KAPITAL><fb:TEXT>erste</fb:TEXT><fb:TEXT>zweite</fb:TEXT></fb:FU_DKZ10>\n" +
            "  </fb:FUN>\n" +
            "  <fb:VOLLZ><fb:VNR>1</fb:VNR><fb:VOLLZUGSDATUM>2020-01-02</fb:VOLLZUGSDATUM><fb:HG><fb:CODE>001</fb:CODE><fb:TEXT>HG Wien</fb:TEXT></fb:HG><fb:AZ>1 Fr 1/20</fb:AZ><fb:ANTRAGSTEXT>Neueintragung</fb:ANTRAGSTEXT></fb:VOLLZ>\n" +
            "  <fb:VOLLZ><fb:VNR>2</fb:VNR><fb:VOLLZUGSDATUM>2021-03-04</fb:VOLLZUGSDATUM><fb:HG><fb:CODE>001</fb:CODE><fb:TEXT>HG Wien</fb:TEXT></fb:HG><fb:AZ>2 Fr 2/21</fb:AZ><fb:ANTRAGSTEXT>a</fb:ANTRAGSTEXT><fb:ANTRAGSTEXT>b</fb:ANTRAGSTEXT></fb:VOLLZ>\n" +
            "  <fb:IDENT><fb:IDENTNUMMER>X-1</fb:IDENTNUMMER></fb:IDENT>\n" +
            "</fb:AUSZUGRESPONSE>\n";

        // as the V1 AuszugParser of Garnodex.Excerpts.FirmenbuchXml decodes an answer
        private static AUSZUGRESPONSE_CC Decode(byte[] xml)
        {
            // A fresh decoder object is created for each document. decodeDocument fills it from
            // the reader.
            var cc = new AUSZUGRESPONSE_CC();
            using (var stream = new MemoryStream(xml))
                cc.decodeDocument(new XmlTextReader(stream) { XmlResolver = null });
            return cc;
        }

        [Theory]
        [InlineData("fb:AUSZUGRESPONSE", "fb:AUSZUG_V2_RESPONSE", typeof(XBUnexpectedElementException))]
        [InlineData("<fb:VNR>1</fb:VNR>", "<fb:VNR>1</fb:VNR><fb:VNR>1</fb:VNR>", typeof(XBUnexpectedElementException))]
        [InlineData("<fb:ANTRAGSTEXT>a</fb:ANTRAGSTEXT><fb:ANTRAGSTEXT>b</fb:ANTRAGSTEXT>", "", typeof(XBOccurrencesException))]
        public void DocumentBreakingTheSchemaIsRefused(string original, string replacement, Type expected)
        {
            string xml = Document.Replace(original, replacement);
            // This guards against a fragment that does not occur in the document. Without the
            // check, an unchanged valid document would pass through the test.
            Assert.NotEqual(Document, xml);
            // Record.Exception returns null when nothing is thrown, and IsType then fails on the
            // null.
            Exception e = Record.Exception(() => Decode(Encoding.UTF8.GetBytes(xml)));
            Assert.IsType(expected, e);
        }
    }
}
