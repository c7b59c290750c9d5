/*
 * Viewer message asking for a zoom change, carrying a ZoomType together with a numeric Zoom.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class ChangeZoom : BaseViewerMessage
    {
        [JsonProperty]
        public ZoomType ZoomType { get; set; }

        [JsonProperty]
        public double Zoom { get; set; }
    }
}
