/*
 * Carries the parameters string that GetAdoptionTargetsFromParameters takes as its only argument.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class GetAdoptionTargetsFromParameters : Message
    {
        [JsonProperty]
        public string Parameters { get; set; }
    }
}
