/*
 * Runs ZENSATROFirmenbuchXmlService against a TlsLocalServer that answers every call with one
 * canned MTOM reply. Request installs the host, licensing, settings and parser, calls the service
 * once, and asserts that it raised no errors or warnings. It returns the body of the single
 * request the server saw and the names of the files stored. Each test then checks the method name
 * and fields in that body and what the reply filled into the excerpt. Request installs a new host
 * with a new user on every call, so one test can call it twice and each run stays separate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Parsers;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.RENROTRO;
using Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml;
using Garnodex.Tests.Excerpts;
using Xunit;

namespace Garnodex.Tests.ZensatroFirmenbuchXml
{
    public class RequesterTests
    {
        // before a test method is compiled: its types name WPF types in their signatures
        public RequesterTests() => ExcerptsTestHost.AllowWpfSignatures();

        // the UVSt reply (an MTOM package of the envelope alone): the time, one register XML stream, the fee; Mono's WCF
        // writes and reads the message part itself unqualified, its content qualified
        private const string Mtom = "multipart/related; type=\"application/xop+xml\"; start=\"<root>\"; start-info=\"text/xml\"; boundary=\"part\"";

        /// <summary>
        /// When registerXml is null the whole ErgebnisArt block is left out, so the reply carries
        /// only the time and the fee. The html goes in as HtmlStream only next to register XML.
        /// Both streams are base64 of UTF-8. The fee of 2.5 is the Charge the tests expect.
        /// </summary>
        private static string Reply(string registerXml, string html = null) =>
            "--part\r\nContent-ID: <root>\r\nContent-Type: application/xop+xml; charset=utf-8; type=\"text/xml\"\r\n\r\n<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><FdbAbfrageResponse><t:ErgebnisZeitpunkt xmlns:t=\"http://uvst.at/sws/typen\">2024-01-02T10:00:00</t:ErgebnisZeitpunkt>" +
            (registerXml == null ? "" : "<ErgebnisArt xmlns=\"http://uvst.at/sws/typen\"><Fdb><XmlStream>" + Convert.ToBase64String(Encoding.UTF8.GetBytes(registerXml)) + "</XmlStream>" +
            (html == null ? "" : "<HtmlStream>" + Convert.ToBase64String(Encoding.UTF8.GetBytes(html)) + "</HtmlStream>") + "</Fdb></ErgebnisArt>") +
            "<Kosten xmlns=\"http://uvst.at/sws/typen\"><Gebuehr>2.5</Gebuehr></Kosten></FdbAbfrageResponse></s:Body></s:Envelope>\r\n--part--\r\n";

        /// <summary>
        /// Returns the text of the first element with this local name, with any prefix, up to the
        /// next '&lt;'. For "&lt;t:Produkt&gt;FB_A_V1_INS_X&lt;" it gives FB_A_V1_INS_X. If there
        /// is no match, or the element starts with a child element, it gives an empty string.
        /// </summary>
        private static string Element(string name, string xml) => Regex.Match(xml, "<(\\w+:)?" + name + "[^>]*>([^<]*)<").Groups[2].Value;

        /// <summary>
        /// Runs the service as the program calls it, against the server: its settings (a value a setting id,
        /// whatever the user or scope; the UVSt user system id is known, so no login runs; schema V1), no licence, so a use charge,
        /// Garnodex.Excerpts.FirmenbuchXml's parser as its module registers it, and the files it stores (names).
        /// </summary>
        private static (string request, List<string> files) Request(Excerpt excerpt, string registerReply, string html = null)
        {
            var user = Guid.NewGuid();
            var host = ExcerptsTestHost.Install(user);
            host.Values["TempDir"] = System.IO.Path.GetTempPath();
            // Every type-info lookup makes a new info with a new id, named after the type it is
            // asked for.
            host.Values["GetTypeInfo"] = (Func<object[], object>)(a => ExcerptsTestHost.NewTypeInfo(Guid.NewGuid(), ((Type)a[0]).Name, (Type)a[0]));
            var licensing = new ExcerptsTestHost(typeof(ILicensing));
            // The product definition carries the code USEWARE_FB, which the first test finds as
            // UsewareProdukt in the request. Its 1.5 is not the charge the excerpt ends with.
            licensing.Values["GetUsewareForProduct"] = 1.5m;
            licensing.Values["GetLicenseProductDefinition"] = (Func<object[], object>)(a => new LicenseProductDefinition((Guid)a[0], "Produkt", Guid.Empty, 1.5m, "USEWARE_FB"));
            host.Values["Licensing"] = licensing.Get<ILicensing>();
            // Records the names of the files the service stores. It is disposed in the finally
            // block, even when an assertion fails.
            var files = new RecordedFiles();
            // Writes into a static table, replacing any parser another test registered for this
            // type.
            BaseResponseParser.ResponseParsers[typeof(Garnodex.Excerpts.FirmenbuchXml.Entities.FirmenbuchXml)] = new GetFBXParser();
            try
            {
                using (var server = new TlsLocalServer(r => (Mtom, Reply(registerReply, html))))
                {
                    var values = new Dictionary<Guid, object>
                    {
                        [RENROTROModule.RenrotroUserNameSettingId] = "kanzlei", [RENROTROModule.RenrotroPasswordSettingId] = "geheim",
                        [RENROTROModule.ZensatroSysUserIDSettingId] = "SYS1", [RENROTROModule.UVStPortAddressId] = server.Url,
                        [Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml.Constants.FirmenbuchXPortAddressId] = server.Url, [Garnodex.Excerpts.FirmenbuchXml.Constants.FirmenbuchXmlSchemaVersionSettingId] = (int)FirmenbuchXmlVersion.V1,
                    };
                    // a page with links is read through the shared HTTP client, which keeps the timeout of its first use (Base's Web.GetSharedHttpClient)
                    host.UseSettings(values, html == null ? TimeSpan.FromSeconds(20) : TimeSpan.FromMinutes(5));

                    var result = new ZENSATROFirmenbuchXmlService().Request(excerpt, user, null);

                    // Errors and warnings are joined into one sequence, so a failing call shows
                    // every message together.
                    Assert.Equal(new string[0], result.GetErrors().Concat(result.GetWarnings()).Select(e => e.Message + e.Details));
                    // Single fails if the service sent more or fewer than one request, for example
                    // a login call.
                    return (server.Requests.Single().Body, files.Names);
                }
            }
            finally
            {
                files.Dispose();
            }
        }

        [Fact]
        public void AnExtractGoesOutUnderItsMethodNameAndItsReplyFillsTheAuszug()
        {
            // With schema V1 set and insolvency data in the scope, the method sent must be
            // FB_A_V1_INS_X.
            var auszug = new Auszug { Nummer = "123456a", Umfang = AuszugUmfang.AktuellerAuszug | AuszugUmfang.InsolvenzDaten, UseLicensedApi = false };

            var (request, files) = Request(auszug,
                "<fb:AUSZUGRESPONSE xmlns:fb=\"ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse\" fb:FNR=\"123456a\" fb:STICHTAG=\"2024-01-02\"><fb:FIRMA>" +
                "<fb:FI_DKZ02 fb:VNR=\"001\" fb:AUFRECHT=\"true\"><fb:NAME>Muster</fb:NAME><fb:NAME>GmbH</fb:NAME></fb:FI_DKZ02></fb:FIRMA>" +
                "<fb:FUN fb:PNR=\"A\" fb:FKEN=\"GF\"><fb:FU_DKZ10 fb:VNR=\"002\" fb:AUFRECHT=\"true\"><fb:DATVON>2020-01-02</fb:DATVON></fb:FU_DKZ10></fb:FUN>" +
                "<fb:VOLLZ><fb:VNR>1</fb:VNR><fb:VOLLZUGSDATUM>2020-01-02</fb:VOLLZUGSDATUM><fb:HG><fb:CODE>068</fb:CODE><fb:TEXT>HG Wien</fb:TEXT></fb:HG><fb:AZ>1 Fr 1/20</fb:AZ><fb:ANTRAGSTEXT>Neu</fb:ANTRAGSTEXT></fb:VOLLZ></fb:AUSZUGRESPONSE>");

            Assert.Equal("FB_A_V1_INS_X", Element("Produkt", request));
            Assert.Equal(("kanzlei", "USEWARE_FB"), (Element("Username", request), Element("UsewareProdukt", request)));
            // The transaction id holds eight digits, 32 hex characters, the system user id SYS1
            // from the settings, and FB.
            Assert.Matches("^tid://\\d{8}\\.[0-9a-f]{32}\\.SYS1\\.FB@renrotro\\.at$", Element("TransactionId", request));
            Assert.Contains("123456a", Encoding.UTF8.GetString(Convert.FromBase64String(Element("XmlStream", request))));
            // The two NAME parts, Muster and GmbH, are joined with a space into one name.
            Assert.Equal("Muster GmbH", auszug.Antwort.SubObject.Firma.SubObject.Attribute.OfType<Garnodex.Excerpts.FirmenbuchXml.SubObjects.FirmaNameAuslandInfo>().Single().Name);
            Assert.Equal(new[] { "GF" }, auszug.Antwort.SubObject.Funktionen.Select(f => f.Funktionskennung));
            // The reply has no HtmlStream, so only the register XML is stored.
            Assert.Equal(new[] { "Auszug_0.xml" }, files);
            // The date comes from ErgebnisZeitpunkt and the charge from Gebuehr (2.5), not from
            // the licensing use-ware of 1.5.
            Assert.Equal((StateType.FinishedOK, new DateTime(2024, 1, 2, 10, 0, 0), 2.5m), (auszug.State, auszug.Date, auszug.Charge));
        }

        [Fact]
        public void ACompanySearchGoesOutUnderItsMethodNameAndListsItsHits()
        {
            var suche = new SucheFirma { Firmenwortlaut = "Muster" };
            const string Rest = "<s:RECHTSFORM><s:CODE>GES</s:CODE><s:TEXT>GmbH</s:TEXT></s:RECHTSFORM><s:RECHTSEIGENSCHAFT>A</s:RECHTSEIGENSCHAFT><s:GERICHT><s:CODE>068</s:CODE><s:TEXT>HG Wien</s:TEXT></s:GERICHT>";

            var (request, _) = Request(suche,
                "<s:SUCHEFIRMARESPONSE xmlns:s=\"ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse\" s:REQUEST_FIRMENWORTLAUT=\"Muster\">" +
                "<s:ERGEBNIS><s:FNR>123456a</s:FNR><s:STATUS></s:STATUS><s:NAME>Muster</s:NAME><s:NAME>GmbH</s:NAME><s:SITZ>Wien</s:SITZ>" + Rest + "</s:ERGEBNIS>" +
                "<s:ERGEBNIS><s:FNR>111111c</s:FNR><s:STATUS>gelöscht</s:STATUS><s:NAME>Mustermann KG</s:NAME><s:SITZ>Graz</s:SITZ>" + Rest + "</s:ERGEBNIS></s:SUCHEFIRMARESPONSE>");

            // A company search goes out as FB_FAS_M; its search text travels base64-encoded in
            // XmlStream.
            Assert.Equal("FB_FAS_M", Element("Produkt", request));
            Assert.Contains("Muster", Encoding.UTF8.GetString(Convert.FromBase64String(Element("XmlStream", request))));
            // The hits keep reply order. The second hit has the status gelöscht and is still
            // listed, and its single NAME is taken as it is.
            Assert.Equal(new[] { ("123456a", "Muster GmbH", "Wien"), ("111111c", "Mustermann KG", "Graz") },
                suche.Antwort.SubObject.Treffer.Select(t => (t.Nummer, t.Name, t.Sitz)));
            Assert.Equal(StateType.FinishedOK, suche.State);
        }

        [Fact]
        public void AnExtractWithAnOrdinaryLinkInItsPageEndsDoneAndAReplyWithoutResultDoesNot()
        {
            var auszug = new Auszug { Nummer = "123456a", Umfang = AuszugUmfang.AktuellerAuszug, UseLicensedApi = false };
            var leer = new Auszug { Nummer = "123456a", Umfang = AuszugUmfang.AktuellerAuszug, UseLicensedApi = false };

            // The page holds an ordinary external link, so Request uses the five-minute client
            // timeout.
            var (_, files) = Request(auszug, "<fb:AUSZUGRESPONSE xmlns:fb=\"ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse\" fb:FNR=\"123456a\" fb:STICHTAG=\"2024-01-02\"/>",
                "<html><body><p>Firmenbuchauszug<br><a href=\"https://www.justiz.gv.at/impressum\">Impressum</a></body></html>");
            // This reply has no result, yet it still passes Request's check for no errors or
            // warnings.
            Request(leer, null);

            // The html page is stored as Auszug.html, listed before the register XML.
            Assert.Equal(new[] { "Auszug.html", "Auszug_0.xml" }, files);
            Assert.Equal(StateType.FinishedOK, auszug.State);
            // The fee is charged even though the reply brought no result.
            Assert.Equal(2.5m, leer.Charge);
            Assert.NotEqual(StateType.FinishedOK, leer.State);
        }
    }
}
