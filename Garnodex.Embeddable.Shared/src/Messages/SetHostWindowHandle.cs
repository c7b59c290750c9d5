/*
 * Carries the handle as int, like SetHostWindowHandle(int) and IGarnodexEmbeddedHost.WindowHandle.
 */
using Garnodex.IPC.Messages;
using Newtonsoft.Json;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class SetHostWindowHandle : Message
    {
        [JsonProperty]
        public int WindowHandle { get; set; }
    }
}
