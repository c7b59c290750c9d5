namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    /// <summary>
    /// Asks the image viewer to go back one selection level; answered with a BaseResponse.
    /// </summary>
    [JsonObject]
    public class Back : BaseViewerMessage
    {
    }

    /// <summary>
    /// Sent by the image viewer when it went back; JustCancel tells that only a running selection was cancelled.
    /// </summary>
    [JsonObject]
    public class BackEvent : BaseViewerMessage
    {
        [JsonProperty]
        public bool JustCancel { get; set; }
    }

    /// <summary>
    /// Sent by the image viewer when going back becomes impossible (Value true) or possible again.
    /// </summary>
    [JsonObject]
    public class BackDisabledChanged : BaseViewerMessage
    {
        [JsonProperty]
        public bool Value { get; set; }
    }
}
