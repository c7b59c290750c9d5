/*
 * Person data sent under "person" in a ZMRAuszug request, as flat string fields plus one nested
 * ZmrAffix. Unlike UvstInfo, no property sets NullValueHandling, so unset fields go out as
 * explicit JSON nulls under default serializer settings.
 */
using Newtonsoft.Json;

namespace Garnodex.Services.External.Selvaria.Rest
{
    [JsonObject]
    public class ZmrNatPerson
    {
        /// <summary>
        /// A single object rather than a list, even though several affixes could otherwise be
        /// expected from the plural JSON name.
        /// </summary>
        [JsonProperty("affixe")]
        public ZmrAffix Affixe { get; set; }

        [JsonProperty("familienname")]
        public string Familienname { get; set; }

        [JsonProperty("familienstand")]
        public string Familienstand { get; set; }

        [JsonProperty("fruehererName")]
        public string FruehererName { get; set; }

        /// <summary>
        /// Typed as string, so whatever text is set is sent unchanged, with no date parsing or
        /// format check here.
        /// </summary>
        [JsonProperty("geburtsdatum")]
        public string Geburtsdatum { get; set; }

        [JsonProperty("geburtsort")]
        public string Geburtsort { get; set; }

        [JsonProperty("geschlecht")]
        public string Geschlecht { get; set; }

        [JsonProperty("hausnummer")]
        public string Hausnummer { get; set; }

        [JsonProperty("kuenstlername")]
        public string Kuenstlername { get; set; }

        [JsonProperty("nameVorErsterEhe")]
        public string NameVorErsterEhe { get; set; }

        [JsonProperty("nutzungseinheit")]
        public string Nutzungseinheit { get; set; }

        [JsonProperty("ort")]
        public string Ort { get; set; }

        [JsonProperty("postleitzahl")]
        public string Postleitzahl { get; set; }

        [JsonProperty("staatsangehoerigkeit")]
        public string Staatsangehoerigkeit { get; set; }

        [JsonProperty("strasse")]
        public string Strasse { get; set; }

        [JsonProperty("vorname")]
        public string Vorname { get; set; }
    }
}
