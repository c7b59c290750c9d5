using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    /// <summary>
    /// Acknowledges ShutdownGarnodex; carries no data.
    /// </summary>
    [JsonObject]
    public class ShutdownGarnodexResponse : Message
    {
    }
}
