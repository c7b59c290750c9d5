/*
 * Requests an excerpt from /api/v1/fb/auszug by fnr, with stichtag and umfang passed as plain
 * strings. The variant is chosen through a nested AuszugTyp. It has the same shape as
 * IWGAuszugRequest.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/fb/auszug")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class FBAuszugRequest : ExcerptRequest
    {
        [JsonProperty("fnr")]
        public string Firmenbuchnummer { get; set; }
        [JsonProperty("stichtag")]
        public string Stichtag { get; set; }
        [JsonProperty("umfang")]
        public string Umfang { get; set; }
        [JsonProperty("auszugTyp")]
        public AuszugTyp AuszugTyp { get; set; }
    }
}
