/*
 * A set and get message pair for the clip-selection flag, each carrying one boolean Value
 * alongside the inherited ViewerId.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class SetClipSelectionToImage : BaseViewerMessage
    {
        [JsonProperty]
        public bool Value { get; set; }
    }

    [JsonObject]
    public class GetClipSelectionToImage : BaseViewerMessage
    {
        [JsonProperty]
        public bool Value { get; set; }
    }
}
