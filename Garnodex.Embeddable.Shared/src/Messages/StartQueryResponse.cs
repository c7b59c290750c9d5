/*
 * Holds QueryId, a single Guid of the same type that StartQuery returns.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;
using System;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class StartQueryResponse : Message
    {
        [JsonProperty]
        public Guid QueryId { get; set; }
    }
}
