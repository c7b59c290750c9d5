/*
 * Viewer message reporting a mouse-wheel turn as a MouseWheelDirection in Value.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class MouseWheelChanged : BaseViewerMessage
    {
        [JsonProperty]
        public MouseWheelDirection Value { get; set; }
    }
}
