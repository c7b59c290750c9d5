using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

using Garnodex.Services.Azure.Resources;
using Garnodex.Services.Azure.ResponseObjects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Garnodex.Services.Azure
{
    /// <summary>
    /// Client of the service's REST/JSON interface over the HttpClient the caller hands in (the program's shared one).
    /// Its own requests go to the host given to the constructor, else to the setting "TalravoServiceUrl" of the
    /// application config, else to Constants.Url; GenericRequestAsync and RequestAsync take whole URLs. Enum values
    /// are sent as their numbers, as GeoAccess sends its type.
    /// </summary>
    public class TalravoQueryClient
    {
        /// <summary>
        /// Which courts a court lookup returns: all of them, or the closed ones only.
        /// </summary>
        public enum ClosedHandling
        {
            Incude,
            ExcludeOpen
        }

        private readonly HttpClient _Client;
        private readonly string _Host;

        public TalravoQueryClient(HttpClient client, string host = null)
        {
            _Client = client ?? throw new ArgumentNullException(nameof(client));
            _Host = (host ?? ConfigurationManager.AppSettings["TalravoServiceUrl"] ?? Constants.Url).TrimEnd('/');
        }

        #region Requests

        public Task<T> GenericRequestAsync<T>(string url, bool auth)
        {
            return SendAsync<T>(new HttpRequestMessage(HttpMethod.Get, url), auth);
        }

        /// <summary>
        /// Posts the body as JSON and reads the JSON reply.
        /// </summary>
        public Task<TResponse> GenericRequestAsync<TResponse, TRequest>(string url, bool auth, TRequest body)
        {
            return SendAsync<TResponse>(new HttpRequestMessage(HttpMethod.Post, url) { Content = Json(body) }, auth);
        }

        /// <summary>
        /// Reads the whole reply into memory, so the caller can ask for its Length.
        /// </summary>
        public async Task<Stream> RequestAsync(string url, string mimeType = null)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            if (mimeType != null)
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(mimeType));
            var response = await SendAsync(request, true).ConfigureAwait(false);
            return new MemoryStream(await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false));
        }

        private async Task<T> SendAsync<T>(HttpRequestMessage request, bool auth)
        {
            var response = await SendAsync(request, auth).ConfigureAwait(false);
            return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// A refused sign-in throws UnauthorizedAccessException, any other failure an HttpRequestException with the
        /// message of the service's Error reply, else UnknownError.
        /// </summary>
        private async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, bool auth)
        {
            if (auth)
                TalravoServiceAuthentication.AttachAuth(request);
            var response = await _Client.SendAsync(request).ConfigureAwait(false);
            if (response.IsSuccessStatusCode)
                return response;
            if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden)
                throw new UnauthorizedAccessException(AzureRes.AuthErrorMessage);
            Error error = null;
            try
            {
                error = JsonConvert.DeserializeObject<Error>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
            catch (JsonException)
            {
            }
            throw new HttpRequestException(string.Format(AzureRes.QueryFailed, (int)response.StatusCode, error?.Message ?? AzureRes.UnknownError));
        }

        private static StringContent Json(object body) => new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");

        private Task Post(string path, object body) => SendAsync(new HttpRequestMessage(HttpMethod.Post, _Host + "/api/" + path) { Content = Json(body) }, true);

        /// <summary>
        /// The synchronous lookups: GET {host}/api/{path}?{query}, leaving out parameters without a value. The awaits
        /// below run off the caller's context, so blocking here does not stall a UI thread.
        /// </summary>
        private T Get<T>(string path, params (string Name, object Value)[] query)
        {
            var url = _Host + "/api/" + path + "?" + string.Join("&", query.Where(a => a.Value != null).Select(a => a.Name + "=" + Uri.EscapeDataString(a.Value.ToString())));
            return SendAsync<T>(new HttpRequestMessage(HttpMethod.Get, url), true).GetAwaiter().GetResult();
        }

        #endregion Requests

        #region Lookups

        public KgvzResult GetGemeindeById(string id, IdMatchOn idMatchOn, MatchStyle matchStyle = MatchStyle.Exact, int maxRows = 0)
            => Kgvz("gemeinde/id/", id, idMatchOn, matchStyle, maxRows);

        public KgvzResult GetGemeindeByName(string name, MatchStyle matchStyle = MatchStyle.Contains, int maxRows = 0)
            => Kgvz("gemeinde/name/", name, null, matchStyle, maxRows);

        public KgvzResult GetKatastralgemeindeById(string id, IdMatchOn idMatchOn, MatchStyle matchStyle = MatchStyle.Exact, int maxRows = 0)
            => Kgvz("katastralgemeinde/id/", id, idMatchOn, matchStyle, maxRows);

        public KgvzResult GetKatastralgemeindeByName(string name, MatchStyle matchStyle = MatchStyle.Contains, int maxRows = 0)
            => Kgvz("katastralgemeinde/name/", name, null, matchStyle, maxRows);

        public KgvzResult GetPolitischerBezirkById(string id, MatchStyle matchStyle = MatchStyle.Exact, int maxRows = 0)
            => Kgvz("bezirk/id/", id, IdMatchOn.PB, matchStyle, maxRows);

        public KgvzResult GetPolitischerBezirkByName(string name, MatchStyle matchStyle = MatchStyle.Contains, int maxRows = 0)
            => Kgvz("bezirk/name/", name, null, matchStyle, maxRows);

        private KgvzResult Kgvz(string path, string value, IdMatchOn? matchOn, MatchStyle matchStyle, int maxRows)
            => Get<KgvzResult>("kgvz/" + path + Uri.EscapeDataString(value), (Constants.MatchOn, (int?)matchOn), (Constants.MatchStyle, (int)matchStyle), (Constants.Limit, maxRows));

        public PostleitzahlOrt Postleitzahl(string query)
            => Get<PostleitzahlOrt>("plz/" + Uri.EscapeDataString(query));

        /// <summary>
        /// A type of null asks for courts of every type.
        /// </summary>
        public JustizdienstellenResult GetGerichtById(string id, MatchStyle matchStyle, int maxRows, JustizdienststelleType? type = null, ClosedHandling closed = ClosedHandling.Incude)
            => Gericht("id/", id, matchStyle, maxRows, type, closed);

        public JustizdienstellenResult GetGerichtByName(string name, MatchStyle matchStyle, int maxRows, JustizdienststelleType? type = null, ClosedHandling closed = ClosedHandling.Incude)
            => Gericht("name/", name, matchStyle, maxRows, type, closed);

        private JustizdienstellenResult Gericht(string path, string value, MatchStyle matchStyle, int maxRows, JustizdienststelleType? type, ClosedHandling closed)
            => Get<JustizdienstellenResult>("justiz/" + path + Uri.EscapeDataString(value), (Constants.MatchStyle, (int)matchStyle), (Constants.Limit, maxRows), (Constants.Type, (int?)type), (Constants.Closed, (int)closed));

        #endregion Lookups

        #region Credentials, user data, telemetry

        /// <summary>
        /// The CRIF access of a URV user, asked for by the hash of the user name. The reply's Credentials are Base64
        /// of StringCipher.Encrypt under the reply's Key, holding a JSON object with User, Password and UserId; a reply
        /// with an Error or without credentials throws.
        /// </summary>
        public (string, string, string) GetCrifCredentials(string uvstUser, bool testSystem)
        {
            var result = Get<CrifCredentialResult>("crif/credentials", ("user", StringCipher.GetHashSha256(uvstUser)), ("test", testSystem ? "true" : "false"));
            if (result?.Error != null || string.IsNullOrEmpty(result?.Credentials))
                throw new InvalidOperationException(string.Format(AzureRes.ErrorFetchingCredentials, result?.Error?.Message ?? AzureRes.UnknownError));
            var credentials = JObject.Parse(StringCipher.Decrypt(Convert.FromBase64String(result.Credentials), result.Key));
            return ((string)credentials["User"], (string)credentials["Password"], (string)credentials["UserId"]);
        }

        /// <summary>
        /// Uploads the user data as the caller encrypted it.
        /// </summary>
        public void UploadUserData(byte[] data)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, _Host + "/api/dsgvo/userdata") { Content = new ByteArrayContent(data) };
            request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            SendAsync(request, true).GetAwaiter().GetResult();
        }

        public Task SendTelemetryAsync(string databaseId, string userId, string module, string request, string application, string version, JObject parameter)
            => Post("telemetry", new { DatabaseId = databaseId, UserId = userId, Module = module, Request = request, Application = application, Version = version, Parameter = parameter });

        public Task SendCostInfoAsync(string userHash, string transactionId, string application, string product, decimal fee, decimal charge, decimal surCharge, decimal vat, decimal useware)
            => Post("telemetry/cost", new { User = userHash, TransactionId = transactionId, Application = application, Product = product, Fee = fee, Charge = charge, SurCharge = surCharge, Vat = vat, Useware = useware });

        #endregion Credentials, user data, telemetry
    }
}
