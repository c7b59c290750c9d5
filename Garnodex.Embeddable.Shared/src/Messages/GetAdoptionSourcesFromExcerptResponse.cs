/*
 * Holds an Adoptions string, the shape of the string that GetAdoptionSourcesFromExcerpt returns.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class GetAdoptionSourcesFromExcerptResponse : Message
    {
        [JsonProperty]
        public string Adoptions { get; set; }
    }
}
