/*
 * Holds the reply GetStatusAsync reads for an upload tracking id: the transfer id, the status text
 * and any error message.
 */
using Newtonsoft.Json;

namespace Garnodex.Services.ERVBox.Zensatro
{
    [JsonObject(MemberSerialization.OptIn)]
    public class TransferStatus
    {
        [JsonProperty("transferId")]
        public string TransferId { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("errorMessage")]
        public string ErrorMessage { get; set; }
    }
}
