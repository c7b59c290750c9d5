/*
 * Serializes the msg1 and msg2 arguments of the ProgressMessage callback as Message1 and Message2.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class ProgressMessage : Message
    {
        [JsonProperty]
        public string Message1 { get; set; }

        [JsonProperty]
        public string Message2 { get; set; }
    }
}
