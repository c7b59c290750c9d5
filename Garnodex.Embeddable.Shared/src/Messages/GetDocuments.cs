/*
 * Holds an object id and a folder path, the two arguments of GetDocuments, as serialized JSON
 * properties.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;
using System;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class GetDocuments : Message
    {
        [JsonProperty]
        public Guid ObjectId { get; set; }

        [JsonProperty]
        public string FolderPath { get; set; }
    }
}
