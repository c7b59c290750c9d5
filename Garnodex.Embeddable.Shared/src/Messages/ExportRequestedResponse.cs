/*
 * A single Success flag, the same shape as ExportRequested's bool return.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class ExportRequestedResponse : Message
    {
        [JsonProperty]
        public bool Success { get; set; }
    }
}
