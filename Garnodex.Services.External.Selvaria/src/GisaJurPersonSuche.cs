/*
 * Searches legal persons under /api/v1/gisa/person-legal by Firmenbuchnummer, name,
 * Vereinsregisternummer or Gemeindekennziffer, all plain strings. apiKey is inherited from
 * GisaRequest.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/gisa/person-legal")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class GisaJurPersonSuche : GisaRequest
    {
        [JsonProperty("firmenbuchnummer")]
        public string Firmenbuchnummer { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("vereinsregisternummer")]
        public string Vereinsregisternummer { get; set; }
        [JsonProperty("gemeindekennziffer")]
        public string Gemeindekennziffer { get; set; }
        /// <summary>
        /// The three search flags are plain bools, so each is always sent and is false unless set.
        /// </summary>
        [JsonProperty("searchAuslVermittler")]
        public bool SearchAuslVermittler { get; set; }
        [JsonProperty("searchHistorisch")]
        public bool SearchHistorisch { get; set; }
        [JsonProperty("searchPhonetisch")]
        public bool SearchPhonetisch { get; set; }
    }
}
