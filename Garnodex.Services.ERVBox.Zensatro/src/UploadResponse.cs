using Newtonsoft.Json;

namespace Garnodex.Services.ERVBox.Zensatro
{
    /// <summary>
    /// Reply to an upload; TrackingId is what GetStatusAsync takes.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class UploadResponse
    {

        /// <summary>
        /// ERVbox Tracking-Id
        /// (UUID)
        /// </summary>
        [JsonProperty("trackingId")]
        public string TrackingId { get; set; }

        /// <summary>
        /// ERVbox Transfer-Id
        /// </summary>
        [JsonProperty("transferId")]
        public string TransferId { get; set; }

        /// <summary>
        /// Zeitstempel der erfolgreichen Übergabe
        /// </summary>
        [JsonProperty("transferZeitpunkt")]
        public string TransferZeitpunkt { get; set; }

    }
}
