/*
 * Mirrors StartCatalogQuery's three arguments (return type, selected value and the interactive
 * flag), each marked with JsonProperty.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class StartCatalogQuery : Message
    {
        [JsonProperty]
        public string ReturnType { get; set; }

        [JsonProperty]
        public string SelectedValue { get; set; }

        [JsonProperty]
        public bool Interactive { get; set; }
    }


}
