/*
 * Carries an ObjectId, whereas the ExportRequested methods on the interfaces take no parameters.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;
using System;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class ExportRequested : Message
    {
        [JsonProperty]
        public Guid ObjectId { get; set; }
    }
}
