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
        /// Serialized even without [JsonProperty], because [JsonObject] defaults to opt-out member
        /// serialization.
        /// </summary>
        public int Count { get; set; }
    }
}
