/*
 * Searches documents under /api/v1/fb/urkundensuche. Here Aktenzeichen is one string sent as az,
 * not the structured Aktenzeichen type used by ELAKAktAbfrage.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/fb/urkundensuche")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class FBUrkundesuche : ExcerptRequest
    {
        [JsonProperty("az")]
        public string Aktenzeichen { get; set; }
        [JsonProperty("fnr")]
        public string Firmenbuchnummer { get; set; }
    }
}
