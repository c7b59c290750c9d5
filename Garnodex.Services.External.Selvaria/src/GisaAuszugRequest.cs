/*
 * Sends a jobId to /api/v1/gisa/auszug. The apiKey comes from GisaRequest and the other base
 * fields from ExcerptRequest.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/gisa/auszug")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class GisaAuszugRequest: GisaRequest
    {
        [JsonProperty("jobId")]
        public string JobId { get; set; }
    }
}
