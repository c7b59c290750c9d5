/*
 * Holds the error body from the service: a code, a message, a single detail string, a list of
 * coded details and a timestamp.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [JsonObject]
    public class ErrorDetail
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("message")]
        public string Message { get; set; }
    }

    [JsonObject]
    public class Error
    {
        [JsonProperty("errorCode")]
        public string ErrorCode { get; set; }

        [JsonProperty("errorMsg")]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// errorDetail (one string) and errorDetails (a list) are separate keys. Either may be
        /// absent, and a missing key leaves its property null.
        /// </summary>
        [JsonProperty("errorDetail")]
        public string ErrorDetail { get; set; }
        [JsonProperty("errorDetails")]
        public List<ErrorDetail> ErrorDetails { get; set; }

        [JsonProperty("timestamp")]
        public ulong Timestamp { get; set; }
    }
}
