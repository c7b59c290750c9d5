/*
 * Carries the four QueryCompleted callback arguments. ObjectId is a plain Guid here, while
 * IJxPluginController.QueryCompleted takes Guid?, so a null id has no direct form.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;
using System;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class QueryCompleted : Message
    {
        [JsonProperty]
        public Guid TransactionId { get; set; }

        [JsonProperty]
        public Guid ObjectId { get; set; }

        [JsonProperty]
        public int ErrorCode { get; set; }

        [JsonProperty]
        public string ErrorMessage { get; set; }
    }
}
