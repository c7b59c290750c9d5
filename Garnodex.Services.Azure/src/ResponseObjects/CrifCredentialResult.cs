/*
 * Holds credentials, a key, a count of uses left and an Error; UsesLeft reads as 0 when absent.
 */
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class CrifCredentialResult {
        [JsonProperty]
        public string Credentials { get; set; }
        [JsonProperty]
        public string Key { get; set; }
        [JsonProperty]
        public int UsesLeft { get; set; }
        [JsonProperty]
        public Error Error { get; set; }
    }
}
