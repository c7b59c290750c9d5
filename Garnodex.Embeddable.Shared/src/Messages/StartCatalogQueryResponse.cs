/*
 * Holds a QueryId Guid, the type that StartCatalogQuery returns.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;
using System;

namespace Garnodex.Embeddable.Shared.Messages
{
    public class StartCatalogQueryResponse : Message
    {
        [JsonProperty]
        public Guid QueryId { get; set; }

    }
}
