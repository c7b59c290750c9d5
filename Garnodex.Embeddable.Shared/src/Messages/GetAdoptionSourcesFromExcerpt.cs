/*
 * Carries the object id argument of GetAdoptionSourcesFromExcerpt as a serialized Guid.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;
using System;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class GetAdoptionSourcesFromExcerpt : Message
    {
        [JsonProperty]
        public Guid ObjectId { get; set; }
    }
}
