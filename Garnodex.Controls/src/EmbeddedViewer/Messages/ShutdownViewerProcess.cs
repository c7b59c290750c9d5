/*
 * Declares a memberless viewer message type that Newtonsoft.Json can serialize as an object.
 */
using Newtonsoft.Json;

namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    [JsonObject]
    public class ShutdownViewerProcess : BaseViewerMessage
    {
        public ShutdownViewerProcess()
        {

        }
    }
}
