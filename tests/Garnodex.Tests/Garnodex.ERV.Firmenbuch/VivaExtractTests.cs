/*
 * Tests that a VIVA change application is built from a commercial-register extract and serialised
 * into the filing documents. FileStore is an in-memory document store. It is swapped into the
 * static _Handler field of LxFileOperator by reflection and also exported as IFileOperations, so
 * extract files attached to an IWGAuszug stay in memory. WithExtract attaches an extract and
 * applies it with VivaFbAntragLogic.ApplyAuszugToAntrag, while FetchExtract gets one through the
 * full excerpt request against a local TLS server. Serialise encodes the application with the
 * current VIVA version and decodes it into a generated codec so tests can assert on it. Static
 * fields changed by reflection are restored in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Base;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Parsers;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.RENROTRO;
using Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml;
using Garnodex.Tests.Excerpts;
using Garnodex.Tests.ZensatroFirmenbuchXml;
using Xunit;
using Begehren = Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenGmbH;
using BegehrenEU = Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenEU;
using ZensatroConstants = Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml.Constants;

namespace Garnodex.Tests.ErvFirmenbuchModule
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel with each other, which matters
    /// because these tests replace static handlers and share LxApp.Instance.
    /// </summary>
    [Collection("LxApp")]
    public class VivaExtractTests
    {
        // before a test method is compiled: its types name WPF types in their signatures
        public VivaExtractTests() => ExcerptsTestHost.AllowWpfSignatures();

        /// <summary>
        /// The program's document store as the excerpt services (through LxFileOperator) and LxObject.AddFile (through
        /// the exported IFileOperations) reach it: the content of each file, kept until it is removed.
        /// </summary>
        private sealed class FileStore : ILxFileHandler, IFileOperations
        {
            /// <summary>
            /// Keyed by the LxFile instance itself, so writing to a key that already exists
            /// replaces that file's bytes rather than adding a second entry.
            /// </summary>
            private readonly Dictionary<LxFile, byte[]> _Content = new Dictionary<LxFile, byte[]>();

            public Action<Exception> ExceptionThrown { get; set; }

            /// <summary>
            /// The bytes are stored before the file joins the object's list, so any file reached
            /// through lxObject.LxFiles already has its content here.
            /// </summary>
            private LxFile Add(LxObject lxObject, string caption, string filename, string mimeType, byte[] content)
            {
                var file = new LxFile(caption, mimeType, filename);
                _Content[file] = content;
                lxObject.LxFiles.Add(file);
                return file;
            }

            /// <summary>
            /// Copies from the stream's current position to its end; the stream is neither rewound
            /// nor disposed, so that stays with the caller.
            /// </summary>
            private static byte[] Read(Stream stream)
            {
                using (var copy = new MemoryStream())
                {
                    stream.CopyTo(copy);
                    return copy.ToArray();
                }
            }

            /// <summary>
            /// The bytes are read from disk at once, so later changes to that disk file do not
            /// reach the store; locked and isZipped have no effect.
            /// </summary>
            public LxFile AddFile(LxObject lxObject, string caption, string filename, string mimeType, string filenameOnDisk, bool locked, bool isZipped) =>
                Add(lxObject, caption, filename, mimeType, File.ReadAllBytes(filenameOnDisk));
            /// <summary>
            /// The cache filename is ignored; only the stream's content is kept.
            /// </summary>
            public LxFile AddFile(LxObject lxObject, string caption, string filename, string mimeType, string cacheFilename, Stream contentStream) =>
                Add(lxObject, caption, filename, mimeType, Read(contentStream));
            public LxFile AddFile(LxObject lxObject, string caption, string filename, string mimeType, string cacheFilename, string filenameOnDisk) =>
                Add(lxObject, caption, filename, mimeType, File.ReadAllBytes(filenameOnDisk));
            /// <summary>
            /// Always reports success and ignores updateDate; a missing file on disk throws from
            /// File.ReadAllBytes instead of returning false.
            /// </summary>
            public bool UpdateFile(LxObject lxObject, LxFile file, string filename, bool updateDate) { _Content[file] = File.ReadAllBytes(filename); return true; }
            public void UpdateFile(LxObject lxObject, LxFile file, Stream filestream) => _Content[file] = Read(filestream);
            public void UpdateFile(LxObject lxObject, LxFile file, string filename) => _Content[file] = File.ReadAllBytes(filename);
            /// <summary>
            /// With a null path the content goes to a fresh temp file, whose name is returned; the
            /// dictionary indexer throws KeyNotFoundException for a file that this store never
            /// received.
            /// </summary>
            public string SaveDataToDisk(LxFile file, string filepath)
            {
                filepath = filepath ?? Path.GetTempFileName();
                File.WriteAllBytes(filepath, _Content[file]);
                return filepath;
            }
            public string SaveDataToDisk(LxObject lxObject, LxFile file, string filepath = null) => SaveDataToDisk(file, filepath);
            /// <summary>
            /// Drops the file from the object's list and from the store together;
            /// deleteIrreversibly changes nothing.
            /// </summary>
            public void RemoveFile(LxObject lxObject, LxFile file, bool deleteIrreversibly) { lxObject.LxFiles.Remove(file); _Content.Remove(file); }
            public void RemoveFile(LxObject lxObject, LxFile file) => RemoveFile(lxObject, file, true);
            /// <summary>
            /// The list is copied with ToList first because RemoveFile removes entries from
            /// lxObject.LxFiles while the loop runs.
            /// </summary>
            public void ClearFiles(LxObject lxObject, bool deleteIrreversibly) { foreach (var file in lxObject.LxFiles.ToList()) RemoveFile(lxObject, file, deleteIrreversibly); }
            /// <summary>
            /// Any move throws NotSupportedException.
            /// </summary>
            public void MoveFile(LxObject source, LxObject target, LxFile file, string caption, string filename) => throw new NotSupportedException();
            /// <summary>
            /// No-op, since content lives only in the dictionary and no cache file exists.
            /// </summary>
            public void SetCacheFile(LxObject lxObject, LxFile item, string cacheFile) { }
        }

        // the register extract (schema v2) of the company the change application refers to
        private const string Extract =
            "<fb:AUSZUG_V2_RESPONSE xmlns:fb=\"ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse\" fb:FNR=\"301122 k\" fb:STICHTAG=\"2026-01-02\">" +
            "<fb:FIRMA><fb:FI_DKZ02 fb:VNR=\"001\" fb:AUFRECHT=\"true\"><fb:BEZEICHNUNG>Muster GmbH</fb:BEZEICHNUNG></fb:FI_DKZ02></fb:FIRMA>" +
            "<fb:VOLLZ><fb:VNR>1</fb:VNR><fb:VOLLZUGSDATUM>2020-01-02</fb:VOLLZUGSDATUM><fb:HG><fb:CODE>001</fb:CODE><fb:TEXT>HG Wien</fb:TEXT></fb:HG><fb:AZ>1 Fr 1/20</fb:AZ><fb:ANTRAGSTEXT>Neueintragung</fb:ANTRAGSTEXT></fb:VOLLZ>" +
            "</fb:AUSZUG_V2_RESPONSE>";

        // the UVSt reply (an MTOM package of the envelope alone) carrying the extract as its register XML stream
        private const string Mtom = "multipart/related; type=\"application/xop+xml\"; start=\"<root>\"; start-info=\"text/xml\"; boundary=\"part\"";
        /// <summary>
        /// The boundary "part" and Content-ID root match the Mtom content type above. The extract
        /// is Base64-encoded into XmlStream, which is why this is a runtime static field and not a
        /// const.
        /// </summary>
        private static readonly string Reply =
            "--part\r\nContent-ID: <root>\r\nContent-Type: application/xop+xml; charset=utf-8; type=\"text/xml\"\r\n\r\n<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><FdbAbfrageResponse>" +
            "<t:ErgebnisZeitpunkt xmlns:t=\"http://uvst.at/sws/typen\">2026-01-02T10:00:00</t:ErgebnisZeitpunkt><ErgebnisArt xmlns=\"http://uvst.at/sws/typen\"><Fdb><XmlStream>" +
            Convert.ToBase64String(Encoding.UTF8.GetBytes(Extract)) + "</XmlStream></Fdb></ErgebnisArt></FdbAbfrageResponse></s:Body></s:Envelope>\r\n--part--\r\n";

        /// <summary>
        /// The IWG excerpt command of the VIVA application page as it runs for a change application: a new extract
        /// for the register number, requested through the excerpt service configured for its service group (the
        /// RENROTRO register service against the local server), applied to the application when the request ends.
        /// </summary>
        private static ExcerptsTestHost FetchExtract(VivaFbAntrag antrag, FileStore files)
        {
            // The same user id goes to Install and to StartExcerptRequest, so the request runs for
            // the installed user.
            var user = Guid.NewGuid();
            // The ZENSATRO register-XML service is exported as the excerpt requester under the
            // RENROTRO service id, and the file store receives the fetched extract.
            var host = ExcerptsTestHost.Install(user, ExcerptsTestHost.Export<IExcerptRequester>(new ZENSATROFirmenbuchXmlService(), ZensatroConstants.FirmenbuchXmlServiceRenrotroId),
                ExcerptsTestHost.Export<IFileOperations>(files));
            host.Values["TempDir"] = Path.GetTempPath();
            // Any type-info lookup gets a new id and the name of the type passed as its first
            // argument.
            host.Values["GetTypeInfo"] = (Func<object[], object>)(a => ExcerptsTestHost.NewTypeInfo(Guid.NewGuid(), ((Type)a[0]).Name, (Type)a[0]));
            // A second host supplies the ITelemetry implementation.
            host.Values["Telemetry"] = new ExcerptsTestHost(typeof(ITelemetry)).Get<ITelemetry>();
            var licensing = new ExcerptsTestHost(typeof(ILicensing));
            // Every licence lookup returns a product definition for the requested id, so the paid
            // excerpt is allowed.
            licensing.Values["GetLicenseProductDefinition"] = (Func<object[], object>)(a => new LicenseProductDefinition((Guid)a[0], "Produkt", Guid.Empty, 1.5m, "USEWARE_FB"));
            host.Values["Licensing"] = licensing.Get<ILicensing>();
            // Registers the parser for register-XML responses in a static dictionary, so excerpt
            // results of that type are parsed with GetFBXParser.
            BaseResponseParser.ResponseParsers[typeof(Garnodex.Excerpts.FirmenbuchXml.Entities.FirmenbuchXml)] = new GetFBXParser();
            // The server answers every request with the same content type and MTOM body, whatever
            // was asked.
            using (var server = new TlsLocalServer(r => (Mtom, Reply)))
            {
                // The provider setting picks the same RENROTRO id as the export above, and both
                // the UVSt port and the register-XML port point to the local server.
                var values = new Dictionary<Guid, object>
                {
                    [Garnodex.Excerpts.Constants.ExcerptProviderSettingId] = Guid.Parse(ZensatroConstants.FirmenbuchXmlServiceRenrotroId),
                    [Garnodex.Excerpts.Constants.DSGVOCustomerVerviedId] = true,
                    [RENROTROModule.RenrotroUserNameSettingId] = "kanzlei", [RENROTROModule.RenrotroPasswordSettingId] = "geheim",
                    [RENROTROModule.ZensatroSysUserIDSettingId] = "SYS1", [RENROTROModule.UVStPortAddressId] = server.Url, [ZensatroConstants.FirmenbuchXPortAddressId] = server.Url,
                };
                // Settings are read with a 20-second timeout, well within the 60-second wait
                // below.
                host.UseSettings(values, TimeSpan.FromSeconds(20));

                // The command requests a current extract of the application's register number as
                // of today.
                var auszug = LxApp.Instance.ObjectAccess.NewObject<IWGAuszug>();
                auszug.Nummer = antrag.Fn;
                auszug.StichTag = DateTime.Now.Date;
                auszug.Umfang = AuszugUmfang.AktuellerAuszug;
                // Completes with null when the extract was fetched and applied, and otherwise with
                // an error text.
                var applied = new TaskCompletionSource<string>();
                // If the state is not FinishedOK the result is the state and the error messages
                // joined by commas, such as "State: msg1, msg2"; otherwise ApplyAuszugToAntrag
                // runs and yields null on success or its parsing error.
                ExcerptRequester.StartExcerptRequest(auszug, user, true, result =>
                    applied.SetResult(result.State != StateType.FinishedOK ? result.State + ": " + string.Join(", ", result.GetErrors().Select(e => e.Message))
                        : VivaFbAntragLogic.ApplyAuszugToAntrag(antrag, auszug, out var parsingError) ? null : parsingError));
                // Fails rather than hanging when the callback never runs within 60 seconds.
                Assert.True(applied.Task.Wait(TimeSpan.FromSeconds(60)));
                Assert.Null(applied.Task.Result);
                // the request names the register number
                var request = Regex.Match(server.Requests.Single().Body, "XmlStream[^>]*>([^<]*)<").Groups[1].Value;
                // The captured Base64 text is decoded as UTF-8, and the digits of the register
                // number must appear in the request.
                Assert.Contains("301122", Encoding.UTF8.GetString(Convert.FromBase64String(request)));
            }
            // The server is disposed by now, but the host is returned so the caller can add more
            // values to it.
            return host;
        }

        // a register extract (schema v2) of a GmbH: a registered company (A) with its register number and a legal fact
        // with a sender code, a managing director (B) who may represent branch 1 only, and branch 1, since deleted
        private const string ExtractWithPersons =
            "<fb:AUSZUG_V2_RESPONSE xmlns:fb=\"ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse\" fb:FNR=\"301122 k\" fb:STICHTAG=\"2026-01-02\">" +
            "<fb:FIRMA><fb:FI_DKZ02 fb:VNR=\"001\" fb:AUFRECHT=\"true\"><fb:BEZEICHNUNG>Muster GmbH</fb:BEZEICHNUNG></fb:FI_DKZ02></fb:FIRMA>" +
            "<fb:FUN fb:FKEN=\"GF\" fb:PNR=\"  B\"><fb:FU_DKZ10 fb:VNR=\"003\" fb:AUFRECHT=\"true\"><fb:VERTRETUNGSBEFUGTNURFUER>1</fb:VERTRETUNGSBEFUGTNURFUER></fb:FU_DKZ10></fb:FUN>" +
            "<fb:ZWL fb:ZNR=\"1\"><fb:ZW_DKZ02 fb:VNR=\"002\" fb:AUFRECHT=\"true\" fb:MIT_ZWL_GELOESCHT_DURCH_VNR=\"004\"><fb:BEZEICHNUNG>Filiale Graz</fb:BEZEICHNUNG></fb:ZW_DKZ02></fb:ZWL>" +
            "<fb:PER fb:PNR=\"  A\"><fb:PE_DKZ02 fb:VNR=\"001\" fb:AUFRECHT=\"true\"><fb:BEZEICHNUNG>Holding GmbH</fb:BEZEICHNUNG></fb:PE_DKZ02>" +
            "<fb:PE_DKZ09 fb:VNR=\"001\" fb:AUFRECHT=\"true\"><fb:PE_FNR>123456 a</fb:PE_FNR></fb:PE_DKZ09>" +
            "<fb:RECHTSTATSACHE fb:UNR=\"1\"><fb:RTS_DKZ50 fb:VNR=\"001\" fb:AUFRECHT=\"true\"><fb:CODE>VSV</fb:CODE><fb:MULTI><fb:ABSCDE>W123</fb:ABSCDE></fb:MULTI></fb:RTS_DKZ50></fb:RECHTSTATSACHE></fb:PER>" +
            "<fb:PER fb:PNR=\"  B\"><fb:PE_DKZ02 fb:VNR=\"003\" fb:AUFRECHT=\"true\"><fb:VORNAME>Max</fb:VORNAME><fb:NACHNAME>Muster</fb:NACHNAME><fb:GEBURTSDATUM>1970-01-01</fb:GEBURTSDATUM></fb:PE_DKZ02></fb:PER>" +
            "<fb:VOLLZ><fb:VNR>1</fb:VNR><fb:VOLLZUGSDATUM>2020-01-02</fb:VOLLZUGSDATUM><fb:HG><fb:CODE>001</fb:CODE><fb:TEXT>HG Wien</fb:TEXT></fb:HG><fb:AZ>1 Fr 1/20</fb:AZ><fb:ANTRAGSTEXT>Neueintragung</fb:ANTRAGSTEXT></fb:VOLLZ>" +
            "</fb:AUSZUG_V2_RESPONSE>";

        /// <summary>
        /// A change application of FN 301122k with the extract applied as the excerpt command applies a fetched one
        /// (VivaFbAntragLogic.ApplyAuszugToAntrag, which stores it on the application and parses it), run on the
        /// program's document store.
        /// </summary>
        private static void WithExtract(string extract, Action<VivaFbAntrag> test, VivaFirmenArt firmenArt = VivaFirmenArt.GmbH)
        {
            var files = new FileStore();
            // The private static handler of LxFileOperator is replaced by the store, so file
            // content added to the IWGAuszug is kept in memory; the previous handler is restored
            // in the finally block.
            var handler = typeof(LxFileOperator).GetField("_Handler", BindingFlags.NonPublic | BindingFlags.Static);
            var previousHandler = handler.GetValue(null);
            handler.SetValue(null, files);
            try
            {
                // A new host per call, with the store exported as IFileOperations.
                var host = ExcerptsTestHost.Install(Guid.NewGuid(), ExcerptsTestHost.Export<IFileOperations>(files));
                host.Values["GetTypeInfo"] = (Func<object[], object>)(a => ExcerptsTestHost.NewTypeInfo(Guid.NewGuid(), ((Type)a[0]).Name, (Type)a[0]));
                // Software name and version are set because serialising the application reads them
                // from the host.
                host.Values["SoftwareName"] = "Garnodex";
                host.Values["SoftwareVersion"] = "1.0";
                // The register number is given without the space that the extract's FNR carries.
                var antrag = new VivaFbAntrag { FirmenArt = firmenArt, AntragArt = VivaAntragArt.Aenderung, Fn = "301122k" };
                var auszug = LxApp.Instance.ObjectAccess.NewObject<IWGAuszug>();
                auszug.AddFile("Auszug", "Auszug.xml", "application/xml", content: new MemoryStream(Encoding.UTF8.GetBytes(extract)));
                // The parsing error becomes the assertion message when applying fails.
                Assert.True(VivaFbAntragLogic.ApplyAuszugToAntrag(antrag, auszug, out var parsingError), parsingError);
                test(antrag);
            }
            finally
            {
                // Restored even when the test or its assertions throw, so later tests see the
                // original handler.
                handler.SetValue(null, previousHandler);
            }
        }

        /// <summary>The change application as the VIVA filing carries it, read back.</summary>
        private static T Serialise<T>(VivaFbAntrag antrag) where T : XBDocumentCodec, new()
        {
            // The VIVA app of the version currently in force produces the encoder and the
            // serialised document.
            var vivaApp = Garnodex.ERV.Firmenbuch.VivaApp.GetVivaApp.GetApp();
            var document = new T();
            using (var stream = new MemoryStream())
            {
                var encoder = vivaApp.GetEncoder(stream, antrag);
                vivaApp.SerizalizeAntrag(antrag).encodeDocument(encoder);
                // The encoder must be flushed before the stream is rewound; otherwise buffered
                // output is missing when the document is decoded.
                encoder.Flush();
                stream.Position = 0;
                // Decoding the written XML back into generated codec types lets tests check the
                // filing field by field.
                document.decodeDocument(new XmlTextReader(stream));
            }
            return document;
        }

        /// <summary>
        /// Shortcut for a GmbH change filing, the type WithExtract builds by default.
        /// </summary>
        private static Begehren.FBBegehrenGmbHAenderung_ELEM Serialise(VivaFbAntrag antrag) =>
            Serialise<Begehren.FBBegehrenGmbHAenderung_CC>(antrag).FBBegehrenGmbHAenderung;

        [Fact]
        public void AnExtractWhoseManagerMayRepresentOnlyADeletedBranchIsApplied()
        {
            WithExtract(ExtractWithPersons, antrag =>
            {
                // Branch 1 is marked deleted by a later entry, so it is not carried into the
                // application.
                Assert.DoesNotContain(antrag.Zweigniederlassungen, z => z.Niederlassungskennung == "1");
                // The managing director's only representation right names the deleted branch, so
                // none remains and the extract still applies.
                Assert.Empty(antrag.Funktionen.Single(f => f.Funktion == "GF").VivaVertretungsbefugnis);
            });
        }

        [Fact]
        public void ALegalFactOfTheExtractKeepsItsSenderCode()
        {
            WithExtract(ExtractWithPersons, antrag =>
            {
                var fact = antrag.Rechtstatsache.Single();
                // The fact's own code comes from the CODE of its RTS_DKZ50 entry.
                Assert.Equal("VSV", fact.Code);
                // The sender code from ABSCDE inside MULTI becomes the code of the fact's first
                // multi entry.
                Assert.Equal("W123", fact.MultiRechtstatsachen.Single().Name.SubObject.Code);
            });
        }

        [Fact]
        public void AClearedRegisterNumberOfARegisteredCompanyIsFiledAsNil()
        {
            WithExtract(ExtractWithPersons, antrag =>
            {
                // Person A is the registered company holding a register number; clearing it makes
                // the number a change.
                antrag.Personen.Single(p => p.PersKennung == "  A").Name.SubObject.Code = null;

                var person = Serialise(antrag).FBAntrag.PERSON.Single();
                // The person is filed under its key from the extract, leading spaces included.
                Assert.Equal("  A", person.KEY.KEY_PER_Typ_1.PNR);
                // A cleared register number is sent as an explicit nil, not left out.
                Assert.True(person.PER_JURISTISCH.PE_DKZ09_E_Typ_1.PE_FNR.isNilled);
            });
        }

        [Fact]
        public void ANewCompanyWithALegalFactIsFiledBesideTheRegisteredOnesFacts()
        {
            // the legal-fact definitions come from the value table: one without them allows every field of a fact
            var tabelle = typeof(VivaFbAntragLogic).GetField("_WerteTabelle", BindingFlags.NonPublic | BindingFlags.Static);
            // Fetched to reset it afterwards, so definitions built while the empty table is in
            // place do not stay for other tests.
            var definitionen = typeof(VivaRechtstatsacheLogic).GetField("_RechtstatsachenDefinitions", BindingFlags.NonPublic | BindingFlags.Static);
            // A value table with an empty legal-fact list, so no definition limits the new fact's
            // fields.
            tabelle.SetValue(null, new Garnodex.ERV.Firmenbuch.VivaApp.WerteTabelle { Rechtstatsachen = new Garnodex.ERV.Firmenbuch.VivaApp.WerteRechtstatsache[0] });
            try
            {
                WithExtract(ExtractWithPersons, antrag =>
                {
                    // The next free person key, not one used by the extract's persons.
                    var person = new VivaPerson { PersKennung = VivaPersonLogic.GetNextPersonenKennung(antrag) };
                    person.Name.SubObject.JuristischePerson = true;
                    person.Name.SubObject.Bezeichnung = "Beteiligungs GmbH";
                    antrag.Personen.Add(person);
                    // The new fact refers to the new person and gets the next free fact key.
                    var fact = new VivaRechtstatsache { Code = "VSV", Bezug = BezugAuf.Person, BezugPerson = person.Id, Kennung = VivaRechtstatsacheLogic.GetNextRechtstatsacheKennung(antrag) };
                    // One empty multi entry, so the fact carries at least one entry.
                    fact.MultiRechtstatsachen.Add(new VivaMultiRechtstatsache());
                    antrag.Rechtstatsache.Add(fact);

                    // Only the new person is filed; the unchanged persons from the extract are
                    // left out.
                    var filed = Serialise(antrag).FBAntrag.PERSON.Single();
                    // New persons and facts are filed under the "neu" key fields.
                    Assert.Equal(person.PersKennung, filed.KEY.KEY_PER_Typ_1.PNRneu);
                    Assert.Equal(fact.Kennung, filed.RECHTSTATSACHE.Single().KEY.KEY_RTS_Typ_1.UNRneu);
                });
            }
            finally
            {
                // Both statics go back to null so the empty table does not reach other tests.
                tabelle.SetValue(null, null);
                definitionen.SetValue(null, null);
            }
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void TheStartAndEndOfTheCompanysDurationInTheExtractAreBothRead(int version)
        {
            // A fresh host without exports; parsing here reads the stream directly and needs no
            // file store.
            ExcerptsTestHost.Install(Guid.NewGuid());
            // the extract in the schema that this VIVA version reads: v1 up to version 3, v2 from version 4
            var schema = version < 4 ? "1" : "2";
            // Adds a duration entry after the company name, then renames the namespace and root
            // element to the chosen schema, such as AUSZUG_V1_RESPONSE for schema 1.
            var extract = Extract.Replace("</fb:FI_DKZ02>", "</fb:FI_DKZ02><fb:FI_DKZ04 fb:VNR=\"001\" fb:AUFRECHT=\"true\"><fb:VON>2020-01-02</fb:VON><fb:BIS>2030-12-31</fb:BIS></fb:FI_DKZ04>")
                .Replace("v2/AuszugResponse", $"v{schema}/AuszugResponse").Replace("AUSZUG_V2_RESPONSE", $"AUSZUG_V{schema}_RESPONSE");
            // Indexed by version minus one, so version 1 picks index 0, the V1 serializer.
            var vivaApp = new Garnodex.ERV.Firmenbuch.VivaApp.IVivaApp[]
            {
                new Garnodex.ERV.Firmenbuch.VivaApp.V1.VivaAntragSerializer(), new Garnodex.ERV.Firmenbuch.VivaApp.V2.VivaAntragSerializer(),
                new Garnodex.ERV.Firmenbuch.VivaApp.V3.VivaAntragSerializer(), new Garnodex.ERV.Firmenbuch.VivaApp.V4.VivaAntragSerializer(),
            }[version - 1];
            // No register number is needed because the extract is parsed directly.
            var antrag = new VivaFbAntrag { FirmenArt = VivaFirmenArt.GmbH, AntragArt = VivaAntragArt.Aenderung };

            vivaApp.ParseAusug(antrag, new MemoryStream(Encoding.UTF8.GetBytes(extract)));
            var dauer = antrag.Dauer.SubObject;
            // Reading a duration entry marks the duration as given, and both of its bounds are
            // taken over.
            Assert.True(dauer.DauerAngegeben);
            Assert.Equal(new DateTime(2020, 1, 2), dauer.DauerVon);
            Assert.Equal(new DateTime(2030, 12, 31), dauer.DauerBis);
        }

        [Fact]
        public void AValueTableReplyWithoutLegalFactsCurrenciesAndTextBlocksIsRead()
        {
            // an update of the value table that changed none of these tables
            ExcerptsTestHost.Install(Guid.NewGuid());
            var file = Path.GetTempFileName();
            try
            {
                // A reply with only its root element and query time and no child tables.
                File.WriteAllText(file, "<wt:WERTETABELLEN_V2_RESPONSE xmlns:wt=\"ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen\" wt:ABFRAGEZEITPUNKT=\"2026-01-02T10:00:00\"/>");

                var tabelle = Garnodex.ERV.Firmenbuch.VivaApp.GetVivaApp.GetApp().ReadLocalWerteTabelle(file);
                // The query time is read from the root attribute even when no tables follow.
                Assert.Equal(new DateTime(2026, 1, 2, 10, 0, 0), tabelle.Abfragezeitpunkt);
                // Missing tables come back as empty collections, not null.
                Assert.Empty(tabelle.Waehrungen);
                Assert.Empty(tabelle.Textbausteine);
            }
            finally
            {
                // The temp file is deleted whether reading succeeded or not.
                File.Delete(file);
            }
        }

        [Fact]
        public void AChangeApplicationIsSerialisedAgainstTheExtractItsExcerptCommandFetched()
        {
            var files = new FileStore();
            var handler = typeof(LxFileOperator).GetField("_Handler", BindingFlags.NonPublic | BindingFlags.Static);
            var previousHandler = handler.GetValue(null);
            // The store also receives the fetched extract, which FetchExtract exports as
            // IFileOperations.
            handler.SetValue(null, files);
            try
            {
                // a change of the company name of FN 301122k, as the VIVA edit page starts it
                var antrag = new VivaFbAntrag { FirmenArt = VivaFirmenArt.GmbH, AntragArt = VivaAntragArt.Aenderung, Fn = "301122k" };
                // Runs the full excerpt request and applies its extract to the application.
                var host = FetchExtract(antrag, files);
                host.Values["SoftwareName"] = "Garnodex";
                host.Values["SoftwareVersion"] = "1.0";
                // The company name was taken over from the fetched extract.
                Assert.Equal("Muster GmbH", antrag.Firmenwortlaut);
                // The application now counts as having its extract requested.
                Assert.True(VivaFbAntragLogic.AuszugRequested(antrag));
                antrag.Firmenwortlaut = "Muster Handels GmbH";

                // the extract goes along, the change names the company by its number and carries only what changed
                var begehren = Serialise(antrag);
                // The register number is filed in the spaced form of the extract, not in the
                // unspaced form entered on the application.
                Assert.Equal("301122 k", begehren.FBAuszug.FNR);
                Assert.Equal("301122 k", begehren.FBAntrag.FNR);
                // The changed name is filed as a single name line.
                Assert.Equal(new[] { "Muster Handels GmbH" }, begehren.FBAntrag.FIRMA.FIRMENNAME.BEZEICHNUNG);
                // The seat was not changed, so it is left out of the filing.
                Assert.False(begehren.FBAntrag.FIRMA.isSetFIRMENSITZ());
            }
            finally
            {
                // Restores the handler replaced above, whether or not the test passed.
                handler.SetValue(null, previousHandler);
            }
        }

        /// <summary>
        /// A change application of FN 301122k against the extract with the given register entries after its company
        /// name, as the excerpt command applies it, changed by the user and serialised by today's VIVA version.
        /// </summary>
        private static T SerialiseChange<T>(VivaFirmenArt firmenArt, string entries, Action<VivaFbAntrag> change) where T : XBDocumentCodec, new()
        {
            // Set inside the callback, which WithExtract runs before it returns.
            T document = null;
            // The given entries are inserted after the company-name entry of the base extract.
            WithExtract(Extract.Replace("</fb:FI_DKZ02>", "</fb:FI_DKZ02>" + entries), antrag =>
            {
                change(antrag);
                // Serialised inside the callback while the file store handler is still in place.
                document = Serialise<T>(antrag);
            }, firmenArt);
            return document;
        }

        [Fact]
        public void AnAccountsDateClearedInAChangeApplicationIsSentWithoutADate()
        {
            // Registered annual and group accounts dates, both given on the same day.
            const string Dates =
                "<fb:FI_DKZ30 fb:VNR=\"001\" fb:AUFRECHT=\"true\"><fb:JJZUM>2025-06-30</fb:JJZUM></fb:FI_DKZ30>" +
                "<fb:FI_DKZ32 fb:VNR=\"001\" fb:AUFRECHT=\"true\"><fb:KOZUM>2025-06-30</fb:KOZUM></fb:FI_DKZ32>";
            var firma = SerialiseChange<Begehren.FBBegehrenGmbHAenderung_CC>(VivaFirmenArt.GmbH, Dates, antrag =>
            {
                // Both dates are read from the extract before they are cleared.
                Assert.Equal(new DateTime(2025, 6, 30), antrag.JahresAbschluss);
                Assert.Equal(new DateTime(2025, 6, 30), antrag.KonzernAbschluss);
                antrag.JahresAbschluss = null;
                antrag.KonzernAbschluss = null;
            }).FBBegehrenGmbHAenderung.FBAntrag.FIRMA;

            // both registered dates are named as changed, with no date left
            Assert.Equal("", firma.JAHRESABSCHLUSS.JJZUM);
            // An empty string means the field is named as changed but holds no date.
            Assert.Equal("", firma.KONZERNABSCHLUSS.KOZUM);
            // The name is unchanged, so it is not filed.
            Assert.False(firma.isSetFIRMENNAME());
        }

        [Fact]
        public void ALesseeAndAnEstateRepresentativeAddedInAChangeApplicationAreSent()
        {
            // A sole-trader application with nothing added to the base extract.
            var funktion = SerialiseChange<BegehrenEU.FBBegehrenEUAenderung_CC>(VivaFirmenArt.EU, "", antrag =>
            {
                // two new persons: one entered as lessee and as representative of the estate of the other, with the
                // codes that the function list of a sole trader offers
                VivaPerson NewPerson(string vorname)
                {
                    // Each call takes the next free person key, so the two persons get different
                    // keys.
                    var person = new VivaPerson { PersKennung = VivaPersonLogic.GetNextPersonenKennung(antrag) };
                    person.Name.SubObject.Vorname = vorname;
                    person.Name.SubObject.Nachname = "Muster";
                    person.Name.SubObject.Geburtsdatum = new DateTime(1950, 2, 3);
                    antrag.Personen.Add(person);
                    return person;
                }
                var eva = NewPerson("Eva");
                var karl = NewPerson("Karl");
                // Eva is lessee from the given date.
                antrag.Funktionen.Add(new VivaFunktion { Funktion = "PA", Person = eva.Id, Von = new DateTime(2026, 1, 2) });
                // Eva also represents the estate, with Karl as the person the function refers to.
                antrag.Funktionen.Add(new VivaFunktion { Funktion = "VN", Person = eva.Id, BezugPerson = karl.Id, Von = new DateTime(2026, 1, 2) });
            }).FBBegehrenEUAenderung.FBAntrag.FUNKTION;

            // Each of the two function codes becomes exactly one entry of its own list in the
            // filing.
            Assert.Single(funktion.PAECHTER);
            Assert.Single(funktion.VERTRETERDESRUHENDENNACHLASSES);
        }
    }
}
