/*
 * Holds the application, query type and parameter strings of the QueryInitiated callback, which
 * are also the first three inputs of StartQuery.
 */
using Garnodex.IPC.Messages;
using Newtonsoft.Json;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class QueryInitiated : Message
    {
        [JsonProperty]
        public string Application { get; set; }

        [JsonProperty]
        public string QueryType { get; set; }

        [JsonProperty]
        public string Parameters { get; set; }
    }
}
