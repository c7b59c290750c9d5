/*
 * Holds one result per GKZ with PB, GKName and WahlName strings and a Votes dictionary of string
 * keys to ints, which stays null when absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class VoteResult {
        [JsonProperty]
        public string GKZ { get; set; }
        [JsonProperty]
        public string PB { get; set; }
        [JsonProperty]
        public string GKName { get; set; }
        [JsonProperty]
        public string WahlName { get; set; }
        [JsonProperty]
        public Dictionary<string, int> Votes { get; set; }
    }
}
