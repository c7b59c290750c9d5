/*
 * Base for the GISA requests that adds apiKey to each body. It carries the same route attribute as
 * GisaAuszugRequest.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/gisa/auszug")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class GisaRequest: ExcerptRequest
    {
        [JsonProperty("apiKey")]
        public string ApiKey { get; set; }
    }
}
