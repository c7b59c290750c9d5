/*
 * Carries only a downloadLink for /api/v1/gb/urkunde. It does not derive from ExcerptRequest, so
 * no uvstInfo or includeResult is sent.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/gb/urkunde")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class GrundbuchUrkunde
    {
        [JsonProperty("downloadLink")]
        public string DownloadLink { get; set; }
    }
}
