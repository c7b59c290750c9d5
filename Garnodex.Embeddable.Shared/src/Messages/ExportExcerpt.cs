/*
 * Carries application, query type and object id, the three inputs of the ExportExcerpt Func. The
 * Func's bool result has the shape of ExportExcerptResponse.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;
using System;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class ExportExcerpt : Message
    {
        [JsonProperty]
        public string Application { get; set; }

        [JsonProperty]
        public string QueryType { get; set; }

        [JsonProperty]
        public Guid ObjectId { get; set; }
    }
}
