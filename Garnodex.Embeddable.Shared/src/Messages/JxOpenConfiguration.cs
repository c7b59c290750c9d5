/*
 * Carries the int kind argument of OpenConfiguration under its Jx-prefixed message name.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class JxOpenConfiguration : Message
    {
        [JsonProperty]
        public int Kind { get; set; }
    }
}
