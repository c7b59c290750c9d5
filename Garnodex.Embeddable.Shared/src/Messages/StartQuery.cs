/*
 * Carries all four StartQuery arguments. The method's Guid result has the shape of
 * StartQueryResponse.QueryId.
 */
using Garnodex.IPC.Messages;
using Newtonsoft.Json;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class StartQuery : Message
    {
        [JsonProperty]
        public string Application { get; set; }

        [JsonProperty]
        public string QueryType { get; set; }

        [JsonProperty]
        public string Parameters { get; set; }

        [JsonProperty]
        public bool UserInteraction { get; set; }
    }
}
