/*
 * Searches natural persons under /api/v1/gisa/person-natural by first name, family name, birth
 * date and Gemeindekennziffer, with the same three search flags as GisaJurPersonSuche.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;
using System;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/gisa/person-natural")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class GisaNatPersonSuche : GisaRequest
    {

        [JsonProperty("vorname")]
        public string Vorname { get; set; }
        [JsonProperty("familienname")]
        public string Familienname { get; set; }
        /// <summary>
        /// Nullable, so an unknown birth date can be left as null. The text form of a set value
        /// follows the serializer's date settings.
        /// </summary>
        [JsonProperty("geburtsDatum")]
        public DateTime? GeburtsDatum { get; set; }
        [JsonProperty("gemeindekennziffer")]
        public string Gemeindekennziffer { get; set; }
        [JsonProperty("searchAuslVermittler")]
        public bool SearchAuslVermittler { get; set; }
        [JsonProperty("searchHistorisch")]
        public bool SearchHistorisch { get; set; }
        [JsonProperty("searchPhonetisch")]
        public bool SearchPhonetisch { get; set; }
    }
}
