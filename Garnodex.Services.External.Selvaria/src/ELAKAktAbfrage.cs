/*
 * Requests a court file by a structured Aktenzeichen plus a begruendung text. Json.NET writes the
 * inherited uvstInfo and includeResult into the same flat body. The attributes bind the request to
 * /api/v1/eae/akt.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/eae/akt")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class ELAKAktAbfrage : ExcerptRequest
    {
        [JsonProperty("aktenzeichen")]
        public Aktenzeichen Aktenzeichen { get; set; }

        [JsonProperty("begruendung")]
        public string Begruendung { get; set; }
    }

    [JsonObject]
    public class Aktenzeichen
    {
        /// <summary>
        /// Every part is a string, so values such as leading zeros go out exactly as given, and no
        /// part is checked here.
        /// </summary>
        [JsonProperty("abteilung")]
        public string Abteilung { get; set; }
        [JsonProperty("aktenzahl")]
        public string Aktenzahl { get; set; }
        [JsonProperty("gattungszeichen")]
        public string Gattungszeichen { get; set; }
        [JsonProperty("gericht")]
        public string Gericht { get; set; }
        [JsonProperty("jahr")]
        public string Jahr { get; set; }
        [JsonProperty("pruefzeichen")]
        public string Pruefzeichen { get; set; }
    }
}
