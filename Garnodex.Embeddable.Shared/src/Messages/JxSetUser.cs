/*
 * Carries SetUser's three arguments, with the id serialized as UserId rather than under the
 * parameter name id.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class JxSetUser : Message
    {
        [JsonProperty]
        public int UserId { get; set; }

        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public bool IsAdmin { get; set; }
    }
}
