/*
 * SetFixedSelection carries a selection width and height as doubles. UnSetFixedSelection is empty,
 * so its type alone is the message.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class SetFixedSelection : BaseViewerMessage
    {
        [JsonProperty]
        public double Width { get; set; }

        [JsonProperty]
        public double Height { get; set; }
    }

    [JsonObject]
    public class UnSetFixedSelection : BaseViewerMessage
    {
    }
}
