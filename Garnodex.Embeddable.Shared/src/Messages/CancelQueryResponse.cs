/*
 * A reply message with one Success flag, the same shape as CancelQuery's bool result.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class CancelQueryResponse : Message
    {
        [JsonProperty]
        public bool Success { get; set; }
    }
}
