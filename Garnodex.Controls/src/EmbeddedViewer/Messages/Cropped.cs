/*
 * Viewer message with Width and Height. Dimension builds a Size from them on each read, and
 * negative values make that constructor throw.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using System.Windows;
    using Newtonsoft.Json;

    [JsonObject]
    public class Cropped : BaseViewerMessage
    {
        [JsonProperty]
        public double Width { get; set; }

        [JsonProperty]
        public double Height { get; set; }

        public Size Dimension => new Size(this.Width, this.Height);
    }
}
