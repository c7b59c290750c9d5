/*
 * A Success flag matching the bool that ShowMainView returns.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class ShowMainViewResponse : Message
    {
        [JsonProperty]
        public bool Success { get; set; }
    }
}
