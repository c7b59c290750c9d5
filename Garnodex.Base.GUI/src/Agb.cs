/*
 * JSON-mapped AGB record (URL, type, version, start of validity); AcceptedAgb adds the acceptance
 * time that AgbManager reads back from the service.
 */
using Garnodex.Infrastructure.Interfaces;
using Newtonsoft.Json;
using System;

namespace Garnodex.Base.GUI
{
    [JsonObject]
    public class Agb
    {
        [JsonProperty]
        public string Url { get; set; }
        [JsonProperty]
        public string Type { get; set; }
        [JsonProperty]
        public DateTime ValidSince { get; set; }
        [JsonProperty]
        public string Version { get; set; }
    }

    [JsonObject]
    public class AcceptedAgb : Agb, IAgb
    {
        /// <summary>
        /// Null means the AGB has not been accepted, and AgbManager tests only for null.
        /// </summary>
        [JsonProperty]
        public DateTime? Accepted { get; set; }

    }
}
