/*
 * Sends a jobId to /api/v1/gisa/auszug-status. The body has the same shape as GisaAuszugRequest
 * and only the route differs.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/gisa/auszug-status")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class GisaAuszugStatus: GisaRequest
    {
        [JsonProperty("jobId")]
        public string JobId { get; set; }
    }
}
