/*
 * A Success flag matching the bool that OpenConfiguration returns.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class JxOpenConfigurationResponse : Message
    {
        [JsonProperty]
        public bool Success { get; set; }
    }
}
