/*
 * Holds an Adoptions string, the shape of the string that GetAdoptionTargetsFromParameters
 * returns.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class GetAdoptionTargetsFromParametersResponse : Message
    {
        [JsonProperty]
        public string Adoptions { get; set; }
    }
}
