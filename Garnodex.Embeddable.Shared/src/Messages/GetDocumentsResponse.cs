/*
 * A single Success flag matching the bool that GetDocuments returns.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class GetDocumentsResponse : Message
    {
        [JsonProperty]
        public bool Success { get; set; }
    }
}
