/*
 * Requests a single document from /api/v1/fb/urkunde, identified only by the string sent as key,
 * plus the inherited base fields.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/fb/urkunde")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class FBUrkunde: ExcerptRequest
    {
        [JsonProperty("key")]
        public string Key { get; set; }
    }
}
