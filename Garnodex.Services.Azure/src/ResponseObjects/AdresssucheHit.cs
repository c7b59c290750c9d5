/*
 * Maps one hit of an address search response onto typed properties with Newtonsoft.Json, renaming
 * several short JSON keys to longer property names. The class uses default member serialization,
 * so every public property is read and written, and the attributes only fix each key name.
 */
using System;
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject]
    public class AdresssucheHit {
        [JsonProperty(PropertyName = "AdrCd")]
        public string AdrCd { get; set; }
        [JsonProperty(PropertyName = "GKZ")]
        public string GemeindeKennzahl { get; set; }
        [JsonProperty(PropertyName = "GemeindeName")]
        public string GemeindeName { get; set; }
        [JsonProperty(PropertyName = "OKZ")]
        public string OrtsKennzahl { get; set; }
        [JsonProperty(PropertyName = "Ortsname")]
        public string Ortsname { get; set; }
        [JsonProperty(PropertyName = "SKZ")]
        public string SKZ { get; set; }
        [JsonProperty(PropertyName = "PLZ")]
        public string Postleitzahl { get; set; }
        [JsonProperty(PropertyName = "Strassenname")]
        public string Strassenname { get; set; }
        [JsonProperty(PropertyName = "Hausnummer")]
        public string Hausnummer { get; set; }
        /// <summary>
        /// RW, HW and EPSG are value types, so a hit whose JSON lacks these keys leaves them at 0
        /// rather than null.
        /// </summary>
        [JsonProperty(PropertyName = "RW")]
        public Double RW { get; set; }
        [JsonProperty(PropertyName = "HW")]
        public Double HW { get; set; }
        [JsonProperty(PropertyName = "EPSG")]
        public int EPSG { get; set; }
        [JsonProperty(PropertyName = "GeoLong")]
        public Double Longitude { get; set; }
        [JsonProperty(PropertyName = "GeoLat")]
        public Double Latitude { get; set; }
    }
}
