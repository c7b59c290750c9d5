/*
 * Has the same body as FBAuszugRequest (fnr, stichtag, umfang and a nested AuszugTyp) but is bound
 * to /api/v1/viva/auszug. A change to one shape is not carried over to the other.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/viva/auszug")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class IWGAuszugRequest : ExcerptRequest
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
