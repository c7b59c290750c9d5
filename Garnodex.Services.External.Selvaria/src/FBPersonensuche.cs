/*
 * Searches persons under /api/v1/fb/personensuche by firmenwortlaut, fnr or a nested natural
 * person given by first and last name. englischeFassung is a plain bool and is always sent.
 */
using Garnodex.Services.External.Selvaria.Rest.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [Path("/api/v1/fb/personensuche")]
    [Response(typeof(ExcerptResponse))]
    [JsonObject]
    public class FBPersonensuche : ExcerptRequest
    {
        [JsonProperty("englischeFassung")]
        public bool EnglischeFassung { get; set; }
        [JsonProperty("firmenwortlaut")]
        public string Firmenwortlaut { get; set; }
        [JsonProperty("fnr")]
        public string FNR { get; set; }
        /// <summary>
        /// If left null, natuerlichePerson is written as null unless the serializer settings drop
        /// nulls.
        /// </summary>
        [JsonProperty("natuerlichePerson")]
        public FBNatPerson NatuerlichePerson { get; set; }
    }

    [JsonObject]
    public class FBNatPerson
    {
        [JsonProperty("vorname")]
        public string Vorname { get; set; }
        [JsonProperty("zuname")]
        public string Zuname { get; set; }
    }
}
