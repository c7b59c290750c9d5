/*
 * Holds an ObjectId, though the CloseCurrentView methods on the interfaces take no argument.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;
using System;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class CloseCurrentView : Message
    {
        [JsonProperty]
        public Guid ObjectId { get; set; }
    }
}
