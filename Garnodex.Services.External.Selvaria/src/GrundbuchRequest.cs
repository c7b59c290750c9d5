/*
 * Sends a produkt name and a raw XML string to /api/v1/gb. The XML goes out as an escaped JSON
 * string, not as nested JSON.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/gb")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class GrundbuchRequest : ExcerptRequest
    {
        [JsonProperty("produkt")]
        public string Produkt { get; set; }
        [JsonProperty("xml")]
        public string xml { get; set; }

    }
}
