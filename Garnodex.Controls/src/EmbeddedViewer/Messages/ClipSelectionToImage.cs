/*
 * Viewer message carrying one boolean Value next to the inherited ViewerId.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class ClipSelectionToImage : BaseViewerMessage
    {
        [JsonProperty]
        public bool Value { get; set; }
    }
}
