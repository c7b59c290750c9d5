/*
 * Holds an object id and a page number for OpenExcerpt; ExcerptPageOption values cast to int fit
 * Page.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;
using System;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class OpenExcerpt : Message
    {
        [JsonProperty]
        public Guid ObjectId { get; set; }

        [JsonProperty]
        public int Page { get; set; }
    }
}
