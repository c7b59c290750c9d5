/*
 * A numeric code and a message, as embedded in CrifCredentialResult.
 */
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Error {
        [JsonProperty]
        public int Code { get; set; }
        [JsonProperty]
        public string Message { get; set; }
    }
}
