/*
 * A message holding the Guid of a query to cancel, the argument of CancelQuery(Guid).
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;
using System;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class CancelQuery : Message
    {
        [JsonProperty]
        public Guid TransactionId { get; set; }
    }
}
