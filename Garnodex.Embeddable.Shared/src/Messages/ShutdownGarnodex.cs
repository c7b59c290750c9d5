/*
 * Declares no properties beyond those inherited from Message.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class ShutdownGarnodex : Message
    {
    }
}
