/*
 * Request posted to /api/v1/zmr/bp by SelvariaClient, whose answer is deserialized as
 * ExcerptResponse.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/zmr/bp")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class ZMRAuszug : ExcerptRequest
    {
        [JsonProperty("begruendung")]
        public string Begruendung { get; set; }

        /// <summary>
        /// Not nullable, so false is sent whenever it is left unset.
        /// </summary>
        [JsonProperty("includePdf")]
        public bool IncludePdf { get; set; }

        [JsonProperty("register")]
        public string Register { get; set; }

        [JsonProperty("person")]
        public ZmrNatPerson Person { get; set; }
    }
}
