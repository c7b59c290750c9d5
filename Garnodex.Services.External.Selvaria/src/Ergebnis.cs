/*
 * Holds the result block inside ExcerptResponse: transaction ids, a status flag, an info text and
 * the Kosten charged.
 */
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [JsonObject]
    public class Ergebnis
    {
        [JsonProperty("transactionId")]
        public string TransactionId { get; set; }
        /// <summary>
        /// An unsigned 64-bit value, so a negative timestamp in the reply cannot be read into it.
        /// </summary>
        [JsonProperty("timestamp")]
        public ulong Timestamp { get; set; }
        [JsonProperty("aktuell")]
        public bool Aktuell { get; set; }
        [JsonProperty("infoText")]
        public string InfoText { get; set; }
        [JsonProperty("referenceTransactionId")]
        public string ReferenceTransactionId { get; set; }
        [JsonProperty("kosten")]
        public Kosten Kosten { get; set; }
    }
}
