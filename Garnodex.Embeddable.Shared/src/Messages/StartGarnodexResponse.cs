/*
 * Its WindowHandle is an IntPtr, unlike the int handle that SetHostWindowHandle carries.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class StartGarnodexResponse : Message
    {
        [JsonProperty]
        public System.IntPtr WindowHandle { get; set; }
    }
}
