/*
 * A Success flag matching the bool that OpenExcerpt returns.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class OpenExcerptResponse : Message
    {
        [JsonProperty]
        public bool Success { get; set; }
    }
}
