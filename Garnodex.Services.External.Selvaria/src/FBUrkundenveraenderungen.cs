/*
 * Lists document changes under /api/v1/fb/urkundenveraenderungen between von and bis, both plain
 * strings with no format check here.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/fb/urkundenveraenderungen")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class FBUrkundenveraenderungen: ExcerptRequest
    {
        [JsonProperty("von")]
        public string Von { get; set; }
        [JsonProperty("bis")]
        public string Bis { get; set; }
    }
}
