/*
 * Page messages. MovePage carries how to move, GetPageCount is an empty query, and PageCount is a
 * response that adds Count to Ok and Message.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class MovePage : BaseViewerMessage
    {
        [JsonProperty]
        public PageMoveType MoveType { get; set; }
    }

    [JsonObject]
    public class GetPageCount : BaseViewerMessage
    {
    }

    [JsonObject]
    public class PageCount : BaseResponse
    {
        /// <summary>
        /// Marked [JsonProperty]: MessageConverter writes only such properties.
        /// </summary>
        [JsonProperty]
        public int Count { get; set; }
    }
}
