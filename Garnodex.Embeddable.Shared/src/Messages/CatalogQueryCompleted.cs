/*
 * The message form of the CatalogQueryCompleted callback, holding its result string and
 * transaction Guid as JSON properties.
 */
using Garnodex.IPC.Messages;
using Newtonsoft.Json;
using System;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class CatalogQueryCompleted : Message
    {
        [JsonProperty]
        public string Result { get; set; }

        [JsonProperty]
        public Guid TransactionId { get; set; }
    }
}
