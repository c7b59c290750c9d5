/*
 * Serializes the message and details strings, the two arguments of the ExceptionThrown callback.
 */
using Garnodex.IPC.Messages;
using Newtonsoft.Json;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class ExceptionThrown : Message
    {
        [JsonProperty]
        public string Message { get; set; }

        [JsonProperty]
        public string Details { get; set; }
    }
}
