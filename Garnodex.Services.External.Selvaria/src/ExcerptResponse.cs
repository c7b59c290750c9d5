/*
 * Common reply to the excerpt requests: the Ergebnis block plus a resource id and its content
 * type. ResponseId is read from the JSON key resourceId.
 */
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{

    [JsonObject]
    public class ExcerptResponse
    {
        [JsonProperty("ergebnis")]
        public Ergebnis Ergebnis { get; set; }
        [JsonProperty("resourceId")]
        public string ResponseId { get; set; }
        [JsonProperty("resourceContentTyp")]
        public string ResourceContentTyp { get; set; }

    }
}
