/*
 * Viewer message carrying one boolean Value for the selection-disabled state.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class SelectionDisabledChanged : BaseViewerMessage
    {
        [JsonProperty]
        public bool Value { get; set; }
    }
}
