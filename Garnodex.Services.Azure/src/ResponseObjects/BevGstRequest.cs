/*
 * Extends BevRequest with a provider number, a longitude and latitude pair and an owner flag; the
 * inherited RequestItems and Product are serialized too.
 */
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class BevGstRequest: BevRequest {
        [JsonProperty]
        public int Provider { get; set; }
        [JsonProperty]
        public double GeoLong { get; set; }
        [JsonProperty]
        public double GeoLat { get; set; }
        [JsonProperty]
        public bool WithOwner { get; set; }
    }
}
