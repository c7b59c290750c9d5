/*
 * Carries the bool taken by the IsStandaloneChanged callback and the host's IsStandalone property.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class IsStandaloneChanged : Message
    {
        [JsonProperty]
        public bool IsStandalone { get; set; }
    }
}
