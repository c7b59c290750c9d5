/*
 * A reply carrying one Success flag, the bool shape that ExportExcerpt yields.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class ExportExcerptResponse : Message
    {
        [JsonProperty]
        public bool Success { get; set; }
    }
}
