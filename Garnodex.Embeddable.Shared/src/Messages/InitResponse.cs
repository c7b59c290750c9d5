/*
 * A single Success flag matching the bool that Init returns.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class InitResponse : Message
    {
        [JsonProperty]
        public bool Success { get; set; }
    }
}
