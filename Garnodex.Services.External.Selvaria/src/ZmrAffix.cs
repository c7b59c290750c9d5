/*
 * JSON object nested in ZmrNatPerson under "affixe"; unset fields are serialized as null.
 */
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [JsonObject]
    public class ZmrAffix
    {
        [JsonProperty("position")]
        public string Position { get; set; }

        [JsonProperty("typ")]
        public string Typ { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
