namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    /// <summary>
    /// Adds Zoom to Ok and Message. ZoomChangedRequest reuses exactly this shape.
    /// </summary>
    [JsonObject]
    public class ZoomResponse : BaseResponse
    {
        [JsonProperty]
        public double Zoom { get; set; }
    }

    /// <summary>
    ///     Wird vom Viewer ausgelöst, wenn Zoom, z.B. bei Doppelklicken, verändert wird
    /// </summary>
    public class ZoomChangedRequest : ZoomResponse
    {
    }
}
