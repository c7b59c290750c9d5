/*
 * Posts a gisaZahl to /api/v1/gisa/start-gisa-auszug with a historisch flag and a sprache string.
 * The flag is a plain bool, so it is always sent and is false by default.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/gisa/start-gisa-auszug")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class GisaInitAuszugRequest: GisaRequest
    {
        [JsonProperty("gisaZahl")]
        public string GisaZahl { get; set; }
        [JsonProperty("historisch")]
        public bool Historisch { get; set; }
        [JsonProperty("sprache")]
        public string Sprache { get; set; }
    }
}
