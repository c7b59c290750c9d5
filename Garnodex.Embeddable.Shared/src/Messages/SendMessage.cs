/*
 * Carries the name and body strings, the two arguments of the SendMessage callback and the host's
 * SendMessage method.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class SendMessage : Message
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string Body { get; set; }
    }
}
