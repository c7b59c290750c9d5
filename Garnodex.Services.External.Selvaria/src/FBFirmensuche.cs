/*
 * Searches companies under /api/v1/fb/firmensuche. The wording, court, ortsnummer, legal form and
 * rechtseigenschaft are strings passed through unchanged.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;

using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/fb/firmensuche")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class FBFirmensuche : ExcerptRequest
    {
        /// <summary>
        /// Non-nullable, so exakteSuche is always sent and is false unless set.
        /// </summary>
        [JsonProperty("exakteSuche")]
        public bool ExakteSuche { get; set; }
        [JsonProperty("firmenwortlaut")]
        public string Firmenwortlaut { get; set; }
        [JsonProperty("gericht")]
        public string Gericht { get; set; }
        [JsonProperty("ortsnummer")]
        public string Ortsnummer { get; set; }
        [JsonProperty("rechtsform")]
        public string Rechtsform { get; set; }
        /// <summary>
        /// An int, so suchbereich is always sent and is 0 when left unset.
        /// </summary>
        [JsonProperty("suchbereich")]
        public int Suchbereich { get; set; }
        [JsonProperty("rechtseigenschaft")]
        public string Rechtseigenschaft { get; set; }
    }
}
