/*
 * Viewer message whose Magnification property holds a magnification factor as a double.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class GetCurrentMagnification : BaseViewerMessage
    {
        [JsonProperty]
        public double Magnification { get; set; }
    }
}
