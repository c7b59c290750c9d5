/*
 * Viewer message carrying a new magnification in Value as a double.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class Magnificationchanged : BaseViewerMessage
    {
        [JsonProperty]
        public double Value { get; set; }
    }
}
