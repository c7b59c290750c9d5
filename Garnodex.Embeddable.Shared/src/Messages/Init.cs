/*
 * PluginType and Parameters mirror Init's two arguments; the plugin interface calls the same bool
 * restrictedPlugin.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class Init : Message
    {
        [JsonProperty]
        public bool PluginType { get; set; }

        [JsonProperty]
        public string Parameters { get; set; }
    }
}
