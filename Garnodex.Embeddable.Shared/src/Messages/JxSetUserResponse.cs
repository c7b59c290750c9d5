/*
 * A Success flag of the same shape as SetUser's bool return.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class JxSetUserResponse : Message
    {
        [JsonProperty]
        public bool Success { get; set; }
    }
}
