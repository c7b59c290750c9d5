/*
 * Checks the query client's request URLs, auth header and reply handling against a local HTTP
 * server. The server answers each request with a status, content type and body chosen by a lambda,
 * and records the request. Each test builds fresh clients with a ten-second timeout, and their
 * host parameter is the server URL plus a trailing slash. Recorded requests are then checked in
 * the order the calls were made. Enum arguments show up in the query string as numbers, names in
 * the path are percent-encoded as UTF-8, and error statuses become exceptions carrying the
 * service's message.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Garnodex.Services.Azure;
using Garnodex.Services.Azure.ResponseObjects;
using Garnodex.Tests.ERVBox;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Garnodex.Tests.Azure
{
    /// <summary>The client against a local listener; its base address is the client's host parameter.</summary>
    public class TalravoQueryClientTests
    {
        /// <summary>
        /// The header name the client sets when a call asks for authentication. The tests only
        /// check that it is present or absent, never its value.
        /// </summary>
        private const string TalravoServiceAuthenticationHeader = "x-functions-key";

        /// <summary>
        /// A new HttpClient per call, so one test's calls share nothing but the server.
        /// </summary>
        private static TalravoQueryClient Client(LocalServer server) =>
            new TalravoQueryClient(new HttpClient { Timeout = TimeSpan.FromSeconds(10) }, server.Url + "/");

        [Fact]
        public void MunicipalityLookupSendsItsQueryAndParsesTheReply()
        {
            const string reply = "{\"Gemeinden\":[{\"Id\":\"10101\",\"Name\":\"Eisenstadt\",\"Bl\":\"1\",\"Pb\":\"101\"}],\"DataCurrentness\":[{\"Currentness\":\"2024-03-01T00:00:00\",\"Source\":\"KGVZ\"}]}";
            using (var server = new LocalServer(r => (200, "application/json", reply)))
            {
                // IdMatchOn.GemeindeNrBezirkId and MatchStyle.BeginsWith go out as matchOn=0 and
                // matchStyle=1, as the URL assertion below shows.
                var result = Client(server).GetGemeindeById("101", IdMatchOn.GemeindeNrBezirkId, MatchStyle.BeginsWith, 10);
                // The reply to this call is ignored; only its URL is checked. The blank and the
                // umlaut come out as %20 and %C3%B6, and the defaults as matchStyle=0 and limit=0.
                Client(server).GetGemeindeByName("Sankt Pölten");

                var gemeinde = Assert.Single(result.Gemeinden);
                // The JSON fields Name, Bl and Pb map to BaseName, Bundesland and
                // PolitischerBezirk.
                Assert.Equal(("10101", "Eisenstadt", "1", "101"), (gemeinde.Id, gemeinde.BaseName, gemeinde.Bundesland, gemeinde.PolitischerBezirk));
                Assert.Equal(("KGVZ", new DateTime(2024, 3, 1)), (result.DataCurrentness[0].Source, result.DataCurrentness[0].Currentness.Value));
                Assert.Equal(("GET", "/api/kgvz/gemeinde/id/101?matchOn=0&matchStyle=1&limit=10"), (server.Requests[0].Method, server.Requests[0].RawUrl));
                Assert.NotNull(server.Requests[0].Headers[TalravoServiceAuthenticationHeader]);
                Assert.Equal("/api/kgvz/gemeinde/name/Sankt%20P%C3%B6lten?matchStyle=0&limit=0", server.Requests[1].RawUrl);
            }
        }

        [Fact]
        public void CourtLookupSendsTypeOnlyWhenGivenAndReadsClosedCourts()
        {
            using (var server = new LocalServer(r => (200, "application/json", "{\"Justizdienststellen\":[{\"Id\":\"012\",\"Name\":\"BG Alt\",\"Typ\":0,\"Closed\":\"2020-02-01\",\"Successor\":\"013\"}]}")))
            {
                // Contains goes out as matchStyle=0, Bezirksgericht as type=0 and ExcludeOpen as
                // closed=1.
                var closed = Client(server).GetGerichtByName("Wien", MatchStyle.Contains, 20, JustizdienststelleType.Bezirksgericht, TalravoQueryClient.ClosedHandling.ExcludeOpen);
                // A null type drops the type parameter altogether. ExactMatch gives matchStyle=3,
                // and Incude gives closed=0.
                Client(server).GetGerichtById("012", MatchStyle.ExactMatch, 1, null, TalravoQueryClient.ClosedHandling.Incude);

                var stelle = Assert.Single(closed.Justizdienststellen);
                // The date-only Closed string is read into a DateTime.
                Assert.Equal(("012", new DateTime(2020, 2, 1), "013"), (stelle.Id, stelle.Closed.Value, stelle.Successor));
                Assert.Equal("/api/justiz/name/Wien?matchStyle=0&limit=20&type=0&closed=1", server.Requests[0].RawUrl);
                Assert.Equal("/api/justiz/id/012?matchStyle=3&limit=1&closed=0", server.Requests[1].RawUrl);
            }
        }

        [Fact]
        public async Task FailedRepliesRaiseTheServiceMessage()
        {
            // Routes by URL. Postal-code calls get 401 with an empty body, /a gets a JSON error
            // object with status 500, and anything else gets an HTML 502.
            using (var server = new LocalServer(r =>
                r.RawUrl.StartsWith("/api/plz/") ? (401, null, "")
                : r.RawUrl == "/a" ? (500, "application/json", "{\"Code\":7,\"Message\":\"Dienst gestört\"}")
                : (502, "text/html", "<html/>")))
            {
                // true for the second argument sends the auth header. The Message field of the 500
                // reply ends up in the exception text next to the status code.
                var failed = await Assert.ThrowsAsync<HttpRequestException>(() => Client(server).GenericRequestAsync<JObject>(server.Url + "/a", true));
                // false sends no auth header. A non-JSON error body yields the fallback text
                // instead of a service message.
                var unknown = await Assert.ThrowsAsync<HttpRequestException>(() => Client(server).GenericRequestAsync<JObject>(server.Url + "/b", false));
                // A 401 becomes UnauthorizedAccessException rather than HttpRequestException,
                // thrown synchronously by this call.
                Assert.Throws<UnauthorizedAccessException>(() => Client(server).Postleitzahl("7000"));

                Assert.Contains("(500): Dienst gestört", failed.Message);
                Assert.Contains("(502): Unbekannter Fehler", unknown.Message);
                // Requests[1] is the call to /b, made without authentication.
                Assert.Null(server.Requests[1].Headers[TalravoServiceAuthenticationHeader]);
            }
        }

        [Fact]
        public void CrifCredentialsAreDecryptedAndAnErrorReplyThrows()
        {
            // The credentials are encrypted with the same key the reply carries in Key, which the
            // client uses to decrypt them.
            var sealedCredentials = Convert.ToBase64String(StringCipher.Encrypt("{\"User\":\"crif1\",\"Password\":\"pw\",\"UserId\":\"42\"}", "K-9"));
            // test=true in the URL selects the credentials reply. Any other request gets a 200
            // whose Error object the client must turn into an exception.
            using (var server = new LocalServer(r => r.RawUrl.Contains("test=true")
                ? (200, "application/json", "{\"Credentials\":\"" + sealedCredentials + "\",\"Key\":\"K-9\",\"UsesLeft\":3}")
                : (200, "application/json", "{\"Error\":{\"Code\":3,\"Message\":\"gesperrt\"}}")))
            {
                var creds = Client(server).GetCrifCredentials("urv1", true);
                // An Error object, even inside a 200 reply, raises InvalidOperationException,
                // whose message ends with the service text.
                var refused = Assert.Throws<InvalidOperationException>(() => Client(server).GetCrifCredentials("urv1", false));

                // The decrypted JSON's User, Password and UserId come back as a tuple in that
                // order.
                Assert.Equal(("crif1", "pw", "42"), creds);
                // The user name goes out as its SHA-256 hash, not in clear, and the test flag as
                // test=true.
                Assert.Equal("/api/crif/credentials?user=" + StringCipher.GetHashSha256("urv1") + "&test=true", server.Requests[0].RawUrl);
                Assert.EndsWith("gesperrt", refused.Message);
            }
        }

        [Fact]
        public async Task PostsJsonBodiesAndDownloadsWholeReplies()
        {
            using (var server = new LocalServer(r => (200, "application/json", "{\"ErrorCode\":0}")))
            {
                var client = Client(server);
                // The anonymous object is serialized to JSON and posted with the auth header, and
                // the reply is parsed into a JObject.
                var reply = await client.GenericRequestAsync<JObject, object>(server.Url + "/api/lic/chk", true, new { Serial = "S-1" });
                // Telemetry goes to /api/telemetry, with the module in Module and the JObject
                // nested under Parameter.
                await client.SendTelemetryAsync("db", "u", "mod", "req", "app", "5.0", new JObject { ["n"] = 1 });
                // mimeType becomes the Accept header. The returned stream knows its Length, 15
                // bytes, so it holds the whole reply.
                using (var stream = await client.RequestAsync(server.Url + "/iwg", mimeType: "application/json"))
                using (var reader = new StreamReader(stream))
                {
                    Assert.Equal(15, stream.Length);
                    Assert.Equal("{\"ErrorCode\":0}", reader.ReadToEnd());
                }

                Assert.Equal(0, (int)reply["ErrorCode"]);
                Assert.Equal(("POST", "application/json; charset=utf-8", "S-1"), (server.Requests[0].Method, server.Requests[0].ContentType, (string)JObject.Parse(server.Requests[0].Body)["Serial"]));
                Assert.NotNull(server.Requests[0].Headers[TalravoServiceAuthenticationHeader]);
                var telemetry = JObject.Parse(server.Requests[1].Body);
                Assert.Equal(("/api/telemetry", "mod", 1), (server.Requests[1].RawUrl, (string)telemetry["Module"], (int)telemetry["Parameter"]["n"]));
                Assert.Equal("application/json", server.Requests[2].Headers["Accept"]);
            }
        }
    }
}
