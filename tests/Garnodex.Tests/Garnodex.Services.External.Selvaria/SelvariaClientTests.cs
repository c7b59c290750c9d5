/*
 * Drives SelvariaClient against a LocalServer whose handler branches on RawUrl. The authenticate
 * path answers with Token, and the other paths answer with canned excerpt replies, resource
 * content or error bodies. The tests check the parsed results, and the request sequence recorded
 * in server.Requests with its headers and JSON bodies. They also check the SelvariaClientException
 * raised for error statuses, and when the client signs in again.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Garnodex.Services.External.Selvaria.Rest;
using Garnodex.Tests.ERVBox;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Garnodex.Tests.Selvaria
{
    /// <summary>The client against a local listener; its base URL is the client's host parameter.</summary>
    public class SelvariaClientTests
    {
        /// <summary>
        /// The accessToken TOK-1 is expected back as "Bearer TOK-1" in the Authorization header of
        /// later requests.
        /// </summary>
        private const string Token = "{\"accessToken\":\"TOK-1\",\"expiresIn\":300,\"tokenType\":\"Bearer\"}";
        private static readonly UvstInfo Info = new UvstInfo { SoftwareName = "G", SoftwareVersion = "1" };

        /// <summary>
        /// The server URL is passed as the client's host. The 10-second HttpClient timeout makes a
        /// stuck request fail before LocalServer stops itself after 30 seconds.
        /// </summary>
        private static SelvariaClient Client(LocalServer server, string password = "geheim") =>
            new SelvariaClient(server.Url, "user1", password, "KEY-1", new HttpClient { Timeout = TimeSpan.FromSeconds(10) });

        [Fact]
        public async Task LoginAndCompanySearchReturnParsedObjects()
        {
            using (var server = new LocalServer(r => r.RawUrl == "/api/v1/authenticate"
                ? (200, "application/json", Token)
                : (200, "application/json", "{\"ergebnis\":{\"transactionId\":\"TX-7\",\"aktuell\":true,\"kosten\":{\"gebuehr\":1.5,\"gesamtKostenInklUst\":2.75}},\"resourceId\":\"R-1\",\"resourceContentTyp\":\"text/xml\"}")))
            {
                var client = Client(server);
                await client.Login();
                // A second Login while a token is held sends nothing. The request count of 2
                // asserted below depends on this.
                await client.Login();
                var reply = await client.RequestExcerpt<ExcerptResponse>(new FBFirmensuche { UvstInfo = Info, Firmenwortlaut = "Muster GmbH" });

                Assert.Equal(("TX-7", true, 1.5m, 2.75m, "R-1"), (reply.Ergebnis.TransactionId, reply.Ergebnis.Aktuell, reply.Ergebnis.Kosten.Gebuehr, reply.Ergebnis.Kosten.GesamtKostenInklUst, reply.ResponseId));
                Assert.Equal(2, server.Requests.Count); // the token is kept: one login only
                var login = JObject.Parse(server.Requests[0].Body);
                string md5;
                // The expected password is the lowercase hex MD5 of the UTF-8 bytes of "geheim",
                // with BitConverter's dashes removed.
                using (var h = MD5.Create()) md5 = BitConverter.ToString(h.ComputeHash(Encoding.UTF8.GetBytes("geheim"))).Replace("-", "").ToLowerInvariant();
                Assert.Equal(("user1", md5), ((string)login["username"], (string)login["password"]));
                Assert.Equal("KEY-1", server.Requests[0].Headers["X-API-KEY"]);
                // The login carries the API key but no bearer token.
                Assert.Null(server.Requests[0].Headers["Authorization"]);
                var search = server.Requests[1];
                Assert.Equal(("POST", "/api/v1/fb/firmensuche"), (search.Method, search.RawUrl));
                Assert.Equal("Bearer TOK-1", search.Headers["Authorization"]);
                Assert.Equal("KEY-1", search.Headers["X-API-KEY"]);
                var body = JObject.Parse(search.Body);
                // The request properties are sent in camelCase, for example Firmenwortlaut as
                // "firmenwortlaut" and the nested uvstInfo.softwareName.
                Assert.Equal(("Muster GmbH", "G"), ((string)body["firmenwortlaut"], (string)body["uvstInfo"]["softwareName"]));
            }
        }

        [Fact]
        public async Task ExtractLogsInByItselfAndItsDocumentIsFetched()
        {
            using (var server = new LocalServer(r =>
                r.RawUrl == "/api/v1/authenticate" ? (200, "application/json", Token)
                : r.RawUrl == "/api/v1/fb/auszug" ? (200, "application/json", "{\"ergebnis\":{\"transactionId\":\"TX-8\"},\"resourceId\":\"R-2\"}")
                : (200, "text/xml", "<auszug/>")))
            {
                var client = Client(server);
                // Login is not called. The recorded URLs show that the client authenticates before
                // its first excerpt request.
                var reply = await client.RequestExcerpt<ExcerptResponse>(new FBAuszugRequest { UvstInfo = Info, Firmenbuchnummer = "123456a" });
                string xml;
                // The area "fb" and resource id "R-2" form the path
                // /api/v1/resource/fb/response/R-2, as asserted below.
                using (var s = await client.GetResourceStream("fb", reply.ResponseId))
                using (var r = new StreamReader(s)) xml = r.ReadToEnd();

                Assert.Equal("<auszug/>", xml);
                Assert.Equal(new[] { "/api/v1/authenticate", "/api/v1/fb/auszug", "/api/v1/resource/fb/response/R-2" }, server.Requests.ConvertAll(q => q.RawUrl));
                Assert.Equal(("GET", "Bearer TOK-1"), (server.Requests[2].Method, server.Requests[2].Headers["Authorization"]));
                // Firmenbuchnummer is sent under the JSON name "fnr".
                Assert.Equal("123456a", (string)JObject.Parse(server.Requests[1].Body)["fnr"]);
            }
        }

        [Fact]
        public async Task ErrorRepliesRaiseSelvariaClientException()
        {
            // Every path, including authenticate, answers 401 with an error body.
            using (var server = new LocalServer(r => (401, "application/json", "{\"errorCode\":\"AUTH-1\",\"errorMsg\":\"Anmeldung fehlgeschlagen\",\"errorDetail\":\"Passwort falsch\"}")))
            {
                var login = await Assert.ThrowsAsync<SelvariaClientException>(() => Client(server, "falsch").Login());
                // errorCode maps to Code and errorMsg to Message, and the HTTP status is kept as a
                // HttpStatusCode.
                Assert.Equal((HttpStatusCode.Unauthorized, "AUTH-1", "Anmeldung fehlgeschlagen"), (login.HttpStatusCode, login.Code, login.Message));
                // When there is only an errorDetail text, Details holds that single string.
                Assert.Equal(new[] { "Passwort falsch" }, login.Details);
            }
            using (var server = new LocalServer(r => r.RawUrl == "/api/v1/authenticate"
                ? (200, "application/json", Token)
                : (400, "application/json", "{\"errorCode\":\"FB-9\",\"errorMsg\":\"Ungültig\",\"errorDetail\":\"x\",\"errorDetails\":[{\"code\":\"D1\",\"message\":\"fnr fehlt\"},{\"code\":\"D2\",\"message\":\"stichtag\"}]}")))
            {
                var client = Client(server);
                var ex = await Assert.ThrowsAsync<SelvariaClientException>(() => client.RequestExcerpt<ExcerptResponse>(new FBAuszugRequest { UvstInfo = Info }));
                Assert.Equal((HttpStatusCode.BadRequest, "FB-9", "Ungültig"), (ex.HttpStatusCode, ex.Code, ex.Message));
                // Each errorDetails entry becomes "code: message". The errorDetail "x" is not
                // among the Details when the list is given.
                Assert.Equal(new[] { "D1: fnr fehlt", "D2: stichtag" }, ex.Details);
                // an excerpt without UvstInfo is refused before anything is sent
                var sent = server.Requests.Count;
                await Assert.ThrowsAsync<ArgumentNullException>(() => client.RequestExcerpt<ExcerptResponse>(new FBAuszugRequest()));
                Assert.Equal(sent, server.Requests.Count);
            }
        }

        [Fact]
        public async Task ARefusedTokenIsDroppedAndABodyWithoutErrorStillRaisesTheStatus()
        {
            // Counts only the non-authenticate requests, because the conditional operator
            // evaluates ++excerpts only when the URL is not authenticate. Excerpt 1 gets a 401
            // HTML page, excerpt 2 a 502 with no content type and an empty body, and later ones
            // succeed.
            var excerpts = 0;
            using (var server = new LocalServer(r => r.RawUrl == "/api/v1/authenticate" ? (200, "application/json", Token)
                : ++excerpts == 1 ? (401, "text/html", "<html>abgelaufen</html>")
                : excerpts == 2 ? (502, null, "")
                : (200, "application/json", "{\"ergebnis\":{\"transactionId\":\"TX-9\"},\"resourceId\":\"R-9\"}")))
            {
                var client = Client(server);
                // A 401 whose body is HTML, not an error object, still raises the exception with
                // the status.
                var expired = await Assert.ThrowsAsync<SelvariaClientException>(() => client.RequestExcerpt<ExcerptResponse>(new FBAuszugRequest { UvstInfo = Info }));
                // A 502 with an empty body raises the exception with BadGateway.
                var gateway = await Assert.ThrowsAsync<SelvariaClientException>(() => client.RequestExcerpt<ExcerptResponse>(new FBAuszugRequest { UvstInfo = Info }));
                var reply = await client.RequestExcerpt<ExcerptResponse>(new FBAuszugRequest { UvstInfo = Info });

                Assert.Equal((HttpStatusCode.Unauthorized, HttpStatusCode.BadGateway, "TX-9"), (expired.HttpStatusCode, gateway.HttpStatusCode, reply.Ergebnis.TransactionId));
                // after the refusal the client signs in again before its next request
                Assert.Equal(new[] { "/api/v1/authenticate", "/api/v1/fb/auszug", "/api/v1/authenticate", "/api/v1/fb/auszug", "/api/v1/fb/auszug" }, server.Requests.ConvertAll(q => q.RawUrl));
            }
        }
    }
}
