/*
 * Empty viewer message; its type alone carries the ready signal.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class ViewerReady : BaseViewerMessage
    {
    }
}
