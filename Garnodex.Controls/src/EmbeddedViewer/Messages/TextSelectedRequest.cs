/*
 * Viewer message carrying a selected text as a string in Text.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class TextSelectedRequest : BaseViewerMessage
    {
        [JsonProperty]
        public string Text { get; set; }
    }
}
