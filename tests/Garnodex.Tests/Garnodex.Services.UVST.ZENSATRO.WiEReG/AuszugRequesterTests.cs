/*
 * Runs WiEReGService against a TlsLocalServer. Host builds a fresh environment for each request:
 * file operations, a document store that accepts every commit, settings pointing at the server,
 * and the WiEReG parser. It returns a new WiEReGAuszug together with a live view of its file
 * names. The tests check the Basic credentials, cookie and body of a successful call and the files
 * it keeps. They also check how each register return code, with or without service messages,
 * becomes errors and leaves the extract unfinished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Garnodex.Base;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.WiEReG.Entities;
using Garnodex.Excerpts.WiEReG.Parsers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.RENROTRO;
using Garnodex.Services.UVSt.ZENSATRO.WiEReG;
using Garnodex.Tests.Excerpts;
using Garnodex.Tests.ZensatroFirmenbuchXml;
using Xunit;

namespace Garnodex.Tests.WiEReGService
{
    public class AuszugRequesterTests
    {
        // before a test method is compiled: its types name WPF types in their signatures
        public AuszugRequesterTests() => ExcerptsTestHost.AllowWpfSignatures();

        // the register's reply; Mono's WCF writes and reads the message part itself unqualified, its content qualified
        private static string Reply(int code, string content) =>
            "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><GetAuszugResponse xmlns:w=\"http://brz.gv.at/namespace/wiereg\">" +
            "<w:ReturnCode>" + code + "</w:ReturnCode>" + content + "</GetAuszugResponse></s:Body></s:Envelope>";

        /// <summary>
        /// The program as the service reads it: its settings (a value a setting id, whatever the user or scope; the
        /// UVSt user system id is known, so no login runs), its file operations on a document store that takes every
        /// file (LxFileOperator keeps the handler it makes first, so it is made anew), and Garnodex.Excerpts.WiEReG's parser registered.
        /// </summary>
        private static (WiEReGAuszug auszug, IEnumerable<string> files) Host(Guid user, string url)
        {
            // The file operations are exported into the new host, so the service stores its files
            // through LxFileOperations.
            var host = ExcerptsTestHost.Install(user, ExcerptsTestHost.Export<IFileOperations>(new LxFileOperations()));
            var docStore = new ExcerptsTestHost(typeof(IDocStoreAccess));
            docStore.Values["CommitLxDocStoreFile"] = true;
            host.Values["DocStoreAccess"] = docStore.Get<IDocStoreAccess>();
            host.Values["TempDir"] = System.IO.Path.GetTempPath();
            // The field is static, so without this reset a handler from an earlier Host call would
            // carry over into the next one.
            typeof(LxFileOperator).GetField("_Handler", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            var values = new Dictionary<Guid, object>
            {
                [RENROTROModule.RenrotroUserNameSettingId] = "kanzlei", [RENROTROModule.RenrotroPasswordSettingId] = "geheim",
                [RENROTROModule.ZensatroSysUserIDSettingId] = "SYS1", [RENROTROModule.UVStPortAddressId] = url,
                [WiEReGModule.WiEReGPortAddressId] = url, [WiEReGModule.WiEReGUserNameSettingId] = "wuser", [WiEReGModule.WiEReGPasswordSettingId] = "wpass",
                [WiEReGModule.WiEReGGivenNameSettingId] = "Anna", [WiEReGModule.WiEReGFamilyNameSettingId] = "Muster", [WiEReGModule.WiEReGUserIdSettingId] = "K-77",
            };
            host.UseSettings(values, TimeSpan.FromSeconds(20));
            BaseResponseParser.ResponseParsers[typeof(Garnodex.Excerpts.WiEReG.Entities.WiEReG)] = new GetWiEReGParser();
            // The Stammzahl has spaces; the request must carry it as FN123456a.
            var auszug = new WiEReGAuszug { Stammzahl = "FN 123 456a" };
            // The Select is deferred, so files lists whatever the request has added to LxFiles by
            // the time it is read.
            return (auszug, auszug.LxFiles.Select(f => f.Filename));
        }

        [Fact]
        public void AnExtractIsFetchedWithBasicCredentialsAndTheCookieAndKeepsItsPdfAndXml()
        {
            var user = Guid.NewGuid();
            // With basicAuth the first call gets a 401 and is repeated with credentials; only that
            // repeated request is recorded.
            using (var server = new TlsLocalServer(r => ("text/xml", Reply(0, "<w:Pdf>" + Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF-1.4")) + "</w:Pdf>")), basicAuth: true))
            {
                var (auszug, files) = Host(user, server.Url);

                var result = new Garnodex.Services.UVSt.ZENSATRO.WiEReG.WiEReGService().Request(auszug, user, null);

                Assert.Equal(new string[0], result.GetErrors().Select(e => e.Message + e.Details));
            var request = server.Requests.Single();
                // The credentials are user and password joined by a colon, as UTF-8, then base64.
                Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("wuser:wpass")), request.Headers["Authorization"]);
                Assert.Contains("SMCHALLENGE=YES", request.Headers["Cookie"]);
                Assert.Contains(">FN123456a</Stammzahl>", request.Body);
                // Family name, given name and user id from the settings appear in this order in
                // the body.
                Assert.Contains("<Familienname>Muster</Familienname><Vorname>Anna</Vorname><BenutzerId>K-77</BenutzerId>", request.Body);
                // The PDF from the reply is stored as Auszug.pdf, and the reply XML as Xml.xml.
                Assert.Equal(new[] { "Auszug.pdf", "Xml.xml" }, files);
                Assert.Equal(StateType.FinishedOK, auszug.State);
            }
        }

        [Fact]
        public void EachReturnCodeBecomesItsErrorFollowedByTheServiceMessagesAndTheExtractIsNotFinished()
        {
            var user = Guid.NewGuid();
            // The handler only peeks, so each request gets the current code; the loop dequeues it
            // after its request.
            var codes = new Queue<int>(new[] { 1, 2, 900, -1, 7 });
            using (var server = new TlsLocalServer(r => ("text/xml", Reply(codes.Peek(), "<w:ErrorMessages><w:ErrorMessage>vom Dienst</w:ErrorMessage></w:ErrorMessages>"))))
            {
                // The messages line up with the codes 1, 2, 900, -1 and 7; 7 has no message of its
                // own and gets the one for an unknown return value.
                foreach (var expected in new[] { "Technischer Fehler beim WiEReG.", "Die Stammzahl ist unbekannt.", "Testbenutzer: keine Abfrage möglich.",
                    "Die Abfrage ist noch nicht abgeschlossen.", "Unbekannter Rückgabewert des WiEReG." })
                {
                    var (auszug, files) = Host(user, server.Url);

                    var result = new Garnodex.Services.UVSt.ZENSATRO.WiEReG.WiEReGService().Request(auszug, user, null);

                    // The error code is WRA_ followed by the return code, for example WRA_-1 for
                    // -1.
                    var code = "WRA_" + codes.Dequeue();
                    // The mapped message comes first, then each service ErrorMessage under the
                    // same code.
                    Assert.Equal(new[] { (code, expected), (code, "vom Dienst") }, result.GetErrors().Select(e => (e.Code, e.Message)));
                    Assert.Equal("WRA_1001", result.GetWarnings().First().Code);
                    // On failure the reply XML is still stored, but no PDF.
                    Assert.Equal(new[] { "Xml.xml" }, files);
                    Assert.NotEqual(StateType.FinishedOK, auszug.State);
                }
            }
        }

        [Fact]
        public void AReturnCodeWithoutServiceMessagesStillBecomesItsError()
        {
            var user = Guid.NewGuid();
            // With no ErrorMessages element only the mapped error is raised.
            using (var server = new TlsLocalServer(r => ("text/xml", Reply(2, ""))))
            {
                var (auszug, _) = Host(user, server.Url);

                var result = new Garnodex.Services.UVSt.ZENSATRO.WiEReG.WiEReGService().Request(auszug, user, null);

                Assert.Equal(new[] { ("WRA_2", "Die Stammzahl ist unbekannt.") }, result.GetErrors().Select(e => (e.Code, e.Message)));
                Assert.NotEqual(StateType.FinishedOK, auszug.State);
            }
        }
    }
}
