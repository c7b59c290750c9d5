/*
 * Holds the JSON error body that ThrowIfErrorAsync reads when a failed reply is JSON.
 */
using Newtonsoft.Json;

namespace Garnodex.Services.ERVBox.Zensatro
{
    [JsonObject(MemberSerialization.OptIn)]
    public class ErrorResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
