/*
 * Viewer message carrying file names and image sizes for both the original and the current state.
 * The two Size properties combine width and height each time they are read.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using System.Windows;
    using Newtonsoft.Json;

    [JsonObject]
    public class GetInformation : BaseViewerMessage
    {
        [JsonProperty]
        public string OriginalFilename { get; set; }

        [JsonProperty]
        public string CurrentFilename { get; set; }

        [JsonProperty]
        public double OriginalHeight { get; set; }

        [JsonProperty]
        public double OriginalWidth { get; set; }

        /// <summary>
        /// Size takes width first, so an OriginalWidth of 800 and an OriginalHeight of 600 give an
        /// 800 by 600 Size. Negative values make the constructor throw.
        /// </summary>
        public Size OriginalImageDimensions => new Size(this.OriginalWidth, this.OriginalHeight);

        [JsonProperty]
        public double CurrentHeight { get; set; }

        [JsonProperty]
        public double CurrentWidth { get; set; }

        public Size CurrentImageDimensions => new Size(this.CurrentWidth, this.CurrentHeight);
    }
}
