/*
 * Requests one document from /api/v1/eae/document by the single string sent as ticket, together
 * with the inherited base fields.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/eae/document")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class ELAKDokumentAbfrage : ExcerptRequest
    {
        [JsonProperty("ticket")]
        public string Ticket { get; set; }
    }
}
