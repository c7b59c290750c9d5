/*
 * Software and device details in JSON form; RequestExcerpt rejects any excerpt request that lacks
 * this object. Each property is left out of the serialized JSON when it is null, so unset values
 * are omitted rather than sent as null.
 */
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [JsonObject]
    public class UvstInfo
    {
        [JsonProperty("softwareName", NullValueHandling = NullValueHandling.Ignore)]
        public string SoftwareName { get; set; }

        [JsonProperty("softwareVersion", NullValueHandling = NullValueHandling.Ignore)]
        public string SoftwareVersion { get; set; }

        /// <summary>
        /// Nullable so that an unset value is omitted instead of being sent as 0.
        /// </summary>
        [JsonProperty("usewareKosten", NullValueHandling = NullValueHandling.Ignore)]
        public double? UsewareKosten { get; set; }

        [JsonProperty("usewareProdukt", NullValueHandling = NullValueHandling.Ignore)]
        public string UsewareProdukt { get; set; }

        [JsonProperty("betriebssystem", NullValueHandling = NullValueHandling.Ignore)]
        public string Betriebssystem { get; set; }

        [JsonProperty("geraeteName", NullValueHandling = NullValueHandling.Ignore)]
        public string GeraeteName { get; set; }

        [JsonProperty("weitereInfo", NullValueHandling = NullValueHandling.Ignore)]
        public string WeitereInfo { get; set; }
    }
}
