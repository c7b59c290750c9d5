/*
 * Holds the cost breakdown returned inside Ergebnis. Every amount is decimal, so a base-ten value
 * such as 12.30 is held exactly without binary rounding, and a missing key leaves its amount at 0.
 */
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [JsonObject]
    public class Kosten
    {
        [JsonProperty("gebuehr")]
        public decimal Gebuehr { get; set; }
        [JsonProperty("aufschlag")]
        public decimal Aufschlag { get; set; }
        [JsonProperty("entgelt")]
        public decimal Entgelt { get; set; }
        [JsonProperty("usewareKosten")]
        public decimal UsewareKosten { get; set; }
        [JsonProperty("ust")]
        public decimal Ust { get; set; }
        [JsonProperty("gesamtKostenInklUst")]
        public decimal GesamtKostenInklUst { get; set; }
        [JsonProperty("gesamtKostenExklUst")]
        public decimal GesamtKostenExklUst { get; set; }
    }
}
