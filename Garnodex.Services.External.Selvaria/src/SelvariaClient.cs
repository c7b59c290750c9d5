/*
 * Sends JSON POST and GET requests to a Selvaria host, putting an X-API-KEY header on each and a
 * bearer token once one is held. Every public request method first calls LoginIfNeededAsync, which
 * posts a Login object and stores the returned access token; that token is shared state reused by
 * all later calls. For POSTs, the target path and response type come from the Path and Response
 * attributes on the request object's class. Any non-success answer goes to HandleError, which
 * raises a SelvariaClientException instead of returning.
 */
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Garnodex.Services.External.Selvaria.Rest
{

    public class SelvariaClient
    {
        /// <summary>
        /// One serializer is reused by Deserialize for every response body.
        /// </summary>
        private JsonSerializer _Serializer;

        private HttpClient _Client;

        private string _Host;

        private string _ApiKey;

        private string _Username;

        private string _Password;

        /// <summary>
        /// Stays null until the first successful login. It is cleared when the server answers
        /// Unauthorized, so the next request logs in again.
        /// </summary>
        private string _BearerToken;

        /// <summary>
        /// All five arguments must be non-null. The host is joined to paths by plain string
        /// concatenation, so host "h" and path "/api/v1/zmr/bp" give "h/api/v1/zmr/bp".
        /// </summary>
        public SelvariaClient(string host, string username, string password, string apikey, HttpClient client)
        {
            _Host = host ?? throw new ArgumentNullException(nameof(host));
            _Client = client ?? throw new ArgumentNullException(nameof(client));
            _Username = username ?? throw new ArgumentNullException(nameof(username));
            _Password = password ?? throw new ArgumentNullException(nameof(password));
            _ApiKey = apikey ?? throw new ArgumentNullException(nameof(apikey));
            _Serializer = new JsonSerializer();
        }

        public string Username { get => _Username; }

        /// <summary>
        /// Lets callers log in ahead of the first request; it does nothing when a token is already
        /// held.
        /// </summary>
        public async Task Login()
        {
            await LoginIfNeededAsync();
        }

        private async Task LoginIfNeededAsync()
        {
            // The early return keeps one login per token until HandleError clears it.
            if (_BearerToken != null) { return; }

            // The password goes out as the hex string of its MD5 hash, not as given.
            var login = new Login { Username = _Username, Password = HashGenerator.GenerateMD5(_Password).ToHexString() };
            // The token is null at this point, so the login post carries only the API key header.
            var message = CreatePostMessage(login);

            var response = await _Client.SendAsync(message);

            // HandleError throws, so on failure the token stays null and the deserialization below
            // is skipped.
            if (!response.IsSuccessStatusCode)
            {
                await HandleError(response);
            }

            var responseAttribute = typeof(Login).GetSingleAttribute<ResponseAttribute>(true);
            var responseType = responseAttribute.ResponseType;

            var responseObj = Deserialize(responseType, await response.Content.ReadAsStreamAsync()) as LoginResponse;
            _BearerToken = responseObj.AccessToken;
        }

        /// <summary>
        /// The URL comes from the Path attribute of the request's runtime type, and the body is the
        /// Newtonsoft serialization of the object as UTF-8 JSON.
        /// </summary>
        private HttpRequestMessage CreatePostMessage(object requestObj)
        {
            var pathAttribute = requestObj.GetType().GetSingleAttribute<PathAttribute>(true);

            var message = new HttpRequestMessage(HttpMethod.Post, _Host + pathAttribute.Path);

            message.Headers.Add("X-API-KEY", _ApiKey);

            // Before login there is no Authorization header, only the API key.
            if (_BearerToken != null)
            {
                message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _BearerToken);
            }

            message.Content = new StringContent(JsonConvert.SerializeObject(requestObj), Encoding.UTF8, "application/json");

            return message;
        }

        /// <summary>
        /// Adds the same headers as CreatePostMessage but takes the path directly and sends no
        /// body.
        /// </summary>
        private HttpRequestMessage CreateGetMessage(string path)
        {
            var message = new HttpRequestMessage(HttpMethod.Get, _Host + path);

            message.Headers.Add("X-API-KEY", _ApiKey);

            if (_BearerToken != null)
            {
                message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _BearerToken);
            }

            return message;
        }

        /// <summary>
        /// Whitespace-only app or resourceId values are rejected the same way as null.
        /// </summary>
        public async Task<Stream> GetResourceStream(string app, string resourceId)
        {
            if (string.IsNullOrWhiteSpace(app)) { throw new ArgumentNullException(nameof(app)); }
            if (string.IsNullOrWhiteSpace(resourceId)) { throw new ArgumentNullException(nameof(resourceId)); }

            await LoginIfNeededAsync();

            var message = CreateGetMessage($"/api/v1/resource/{app}/response/{resourceId}");

            // ResponseHeadersRead returns once headers arrive, so the body is streamed to the
            // caller rather than buffered; the caller owns the returned stream.
            var response = await _Client.SendAsync(message, HttpCompletionOption.ResponseHeadersRead);

            if (!response.IsSuccessStatusCode)
            {
                await HandleError(response);
            }

            return await response.Content.ReadAsStreamAsync();
        }

        /// <summary>
        /// Posts any request class that carries a Path attribute and returns the raw body stream
        /// without deserializing it.
        /// </summary>
        public async Task<Stream> GetStream(object request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            await LoginIfNeededAsync();

            var message = CreatePostMessage(request);

            var response = await _Client.SendAsync(message, HttpCompletionOption.ResponseHeadersRead);

            if (!response.IsSuccessStatusCode)
            {
                await HandleError(response);
            }

            return await response.Content.ReadAsStreamAsync();
        }

        /// <summary>
        /// The result is cast to T with "as", so it is null when the deserialized object is not a
        /// T; ZMRAuszug declares ExcerptResponse, so asking for a subclass of it yields null.
        /// </summary>
        public async Task<T> RequestExcerpt<T>(ExcerptRequest requestObj) where T : ExcerptResponse
        {


            if (requestObj == null)
            {
                throw new ArgumentNullException(nameof(requestObj));
            }

            if (requestObj.UvstInfo == null)
            {
                throw new ArgumentNullException(nameof(requestObj.UvstInfo));
            }

            await LoginIfNeededAsync();

            var message = CreatePostMessage(requestObj);
            var response = await _Client.SendAsync(message);

            if (!response.IsSuccessStatusCode)
            {
                await HandleError(response);
            }

            // The type comes from the request's runtime class, not from T.
            var responseAttribute = requestObj.GetType().GetSingleAttribute<ResponseAttribute>(true);
            var responseType = responseAttribute.ResponseType;

            return Deserialize(responseType, await response.Content.ReadAsStreamAsync()) as T;
        }

        /// <summary>
        /// Always throws an SelvariaClientException. A list of error details wins over a single
        /// detail string; when neither is present, details stays null.
        /// </summary>
        private async Task HandleError(HttpResponseMessage httpResponseMessage)
        {
            var type = typeof(Error);

            if (httpResponseMessage.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                _BearerToken = null;
            }

            Error error = null;
            // A body that is not valid JSON is ignored, so the exception still carries the status
            // code.
            try
            {
                error = Deserialize(type, await httpResponseMessage.Content.ReadAsStreamAsync()) as Error;
            }
            catch (JsonException)
            {
            }

            // An empty body deserializes to null, leaving a blank Error whose code and message are
            // null.
            if (error == null)
            {
                error = new Error();
            }

            string[] details = null;

            if (error.ErrorDetails != null)
            {
                details = new string[error.ErrorDetails.Count];
                for (var i = 0; i < error.ErrorDetails.Count; i++)
                {
                    // Each entry becomes "Code: Message", so code "E1" and message "bad" give "E1:
                    // bad".
                    details[i] = $"{error.ErrorDetails[i].Code}: {error.ErrorDetails[i].Message}";
                }
            }
            else if (!string.IsNullOrEmpty(error.ErrorDetail))
            {
                details = new string[1] { error.ErrorDetail };
            }

            throw new SelvariaClientException(httpResponseMessage.StatusCode, error.ErrorCode, error.ErrorMessage, details);
        }

        /// <summary>
        /// Disposing the readers also closes the stream, so a response body can be read only once
        /// through this method.
        /// </summary>
        private object Deserialize(Type type, Stream stream)
        {
            using (var sr = new StreamReader(stream, Encoding.UTF8))
            using (var reader = new JsonTextReader(sr))
            {
                return _Serializer.Deserialize(reader, type);
            }
        }
    }
}
