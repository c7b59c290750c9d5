/*
 * Json.NET data holder carrying a database provider name, connection string, connection key-value
 * pairs and log lines.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Garnodex.Embeddable.Shared
{
    [JsonObject]
    public class CheckDBContainer
    {
        [JsonProperty]
        public Dictionary<string, string> Connection { get; set; }
        [JsonProperty]
        public List<string> LogEntries { get; set; }
        [JsonProperty]
        public string DatabaseProvider { get; set; }
        [JsonProperty]
        public string ConnectionString { get; set; }
    }
}
