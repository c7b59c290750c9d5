/*
 * Defines a request made of an array of items and a product, built on an empty base class; every
 * class opts in per member.
 */
using System;
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class BaseBevRequest {

    }

    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class RequestItem {
        /// <summary>
        /// The nullable members let an item leave a value unset, while SearchType is a plain int
        /// that defaults to 0.
        /// </summary>
        [JsonProperty]
        public int? Surroundings { get; set; }
        [JsonProperty]
        public double? GeoLong { get; set; }
        [JsonProperty]
        public double? GeoLat { get; set; }
        [JsonProperty]
        public int? EZ { get; set; }
        [JsonProperty]
        public String KG { get; set; }
        [JsonProperty]
        public String GST { get; set; }
        [JsonProperty]
        public int SearchType { get; set; }
    }

    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class BevRequest : BaseBevRequest {
        [JsonProperty]
        public RequestItem[] RequestItems { get; set; }
        [JsonProperty]
        public BevProduct Product { get; set; }
    }
}
