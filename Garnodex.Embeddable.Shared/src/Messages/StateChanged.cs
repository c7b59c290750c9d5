/*
 * Carries the int for the StateChanged callback, which the host's State comment ties to the St
 * constants.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class StateChanged : Message
    {
        [JsonProperty]
        public int State { get; set; }
    }
}
