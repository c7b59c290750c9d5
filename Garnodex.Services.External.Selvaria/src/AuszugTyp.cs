/*
 * Builds the nested auszugTyp object that FBAuszugRequest and IWGAuszugRequest send to choose the
 * kind of excerpt. AuszugTyp holds one property per variant plus flags, and each variant object
 * carries its own historisch and signiert choices.
 */
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [JsonObject]
    public class AuszugTyp
    {
        /// <summary>
        /// NullValueHandling.Include writes an unset value as an explicit JSON null instead of
        /// dropping the key, even if the serializer settings omit nulls.
        /// </summary>
        [JsonProperty("format", NullValueHandling = NullValueHandling.Include)]
        public string Format { get; set; }
        [JsonProperty("aktuellerAuszug", NullValueHandling = NullValueHandling.Include)]
        public AktuellerAuszug AktuellerAuszug { get; set; }
        [JsonProperty("teilauszug", NullValueHandling = NullValueHandling.Include)]
        public TeilAuszug TeilAuszug { get; set; }
        [JsonProperty("teilauszugPersonen", NullValueHandling = NullValueHandling.Include)]
        public TeilAuszugPersonen TeilAuszugPersonen { get; set; }
        /// <summary>
        /// Nullable, so an unset value (sent as null) stays distinct from false. The key is spelled
        /// with a capital A, unlike teilauszugPersonen above.
        /// </summary>
        [JsonProperty("teilAuszugPersonenliste", NullValueHandling = NullValueHandling.Include)]
        public bool? TeilAuszugPersonenliste { get; set; }
        /// <summary>
        /// A plain bool, so it is always sent and is false unless set.
        /// </summary>
        [JsonProperty("englischeFassung")]
        public bool EnglischeFassung { get; set; }
    }

    [JsonObject]
    public class TeilAuszug
    {
        [JsonProperty("signiert")]
        public bool Signiert { get; set; }
    }

    [JsonObject]
    public class TeilAuszugPersonen
    {
        [JsonProperty("historisch")]
        public bool Historisch { get; set; }
        [JsonProperty("personenkennung01", NullValueHandling = NullValueHandling.Include)]
        public string Personenkennung1 { get; set; }
        [JsonProperty("personenkennung02", NullValueHandling = NullValueHandling.Include)]
        public string Personenkennung2 { get; set; }
    }

    [JsonObject]
    public class AktuellerAuszug
    {
        [JsonProperty("historisch")]
        public bool Historisch { get; set; }
        [JsonProperty("signiert", NullValueHandling = NullValueHandling.Include)]
        public bool? Signiert { get; set; }
        [JsonProperty("linked", NullValueHandling = NullValueHandling.Include)]
        public bool? Linked { get; set; }
    }
}
