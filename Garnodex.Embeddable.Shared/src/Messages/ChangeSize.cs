/*
 * Carries the width and height pair that the ChangeSize callback and the host's ChangeSize method
 * take.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class ChangeSize : Message
    {
        [JsonProperty]
        public int Width { get; set; }

        [JsonProperty]
        public int Height { get; set; }
    }
}
