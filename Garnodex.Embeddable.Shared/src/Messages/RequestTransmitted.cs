/*
 * Carries the three RequestTransmitted arguments. ObjectId is non-nullable here, though
 * IJxPluginController passes it as Guid?.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;
using System;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class RequestTransmitted : Message
    {
        [JsonProperty]
        public string Application { get; set; }

        [JsonProperty]
        public string QueryType { get; set; }

        [JsonProperty]
        public Guid ObjectId { get; set; }
    }
}
