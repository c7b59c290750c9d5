/*
 * Base for the excerpt requests: every subclass inherits uvstInfo and includeResult, which
 * Json.NET writes into the subclass's flat JSON object.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class ExcerptRequest
    {
        [JsonProperty("uvstInfo")]
        public UvstInfo UvstInfo { get; set; }
        [JsonProperty("includeResult")]
        public bool IncludeResult { get; set; }
    }
}
