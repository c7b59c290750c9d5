/*
 * Base for viewer replies. It adds a success flag and a text to the inherited ViewerId.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class BaseResponse : BaseViewerMessage
    {
        [JsonProperty]
        public bool Ok { get; set; }

        [JsonProperty]
        public string Message { get; set; }
    }
}
