/*
 * Queries /api/v1/fb/firmenveraenderungen for changes between von and bis, optionally narrowed by
 * court, legal form and veraenderungsArt.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/fb/firmenveraenderungen")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class FBFirmenveraenderungen : ExcerptRequest
    {
        /// <summary>
        /// Both range bounds are strings, so their date format is not checked before sending.
        /// </summary>
        [JsonProperty("von")]
        public string Von { get; set; }
        [JsonProperty("bis")]
        public string Bis { get; set; }
        [JsonProperty("gericht")]
        public string Gericht { get; set; }
        [JsonProperty("rechtsform")]
        public string Rechtsform { get; set; }
        [JsonProperty("veraenderungsArt")]
        public string VeraenderungsArt { get; set; }
    }
}
