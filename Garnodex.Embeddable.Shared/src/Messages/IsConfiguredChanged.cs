/*
 * Carries the bool taken by the IsConfiguredChanged callback and the host's IsConfigured property.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class IsConfiguredChanged : Message
    {
        [JsonProperty]
        public bool IsConfigured { get; set; }
    }
}
