/*
 * Collects five lists of area entries beside the inherited data-currentness list, each created on
 * first read so none is ever null. The entry types derive from BaseResponseSubObject and refer to
 * other levels only by string values under short keys such as "Bl" and "Pb", not by object links.
 * Json.NET adds deserialized entries into the lists the getters return, as none has a setter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class KgvzResult : BaseResult {
        private List<KgvzGemeinde> _Gemeinden;
        [JsonProperty]
        public List<KgvzGemeinde> Gemeinden {
            get {
                if (this._Gemeinden == null)
                    this._Gemeinden = new List<KgvzGemeinde>();
                return this._Gemeinden;
            }
        }

        private List<KgvzKatastralgemeinde> _Katastralgemeinden;
        [JsonProperty]
        public List<KgvzKatastralgemeinde> Katastralgemeinden {
            get {
                if (this._Katastralgemeinden == null)
                    this._Katastralgemeinden = new List<KgvzKatastralgemeinde>();
                return this._Katastralgemeinden;
            }
        }

        private List<KgvzPolitischerBezirk> _Bezirke;
        [JsonProperty]
        public List<KgvzPolitischerBezirk> Bezirke {
            get {
                if (this._Bezirke == null)
                    this._Bezirke = new List<KgvzPolitischerBezirk>();
                return this._Bezirke;
            }
        }

        private List<KgvzBundesland> _Bundeslaender;
        [JsonProperty]
        public List<KgvzBundesland> Bundeslaender {
            get {
                if (this._Bundeslaender == null)
                    this._Bundeslaender = new List<KgvzBundesland>();
                return this._Bundeslaender;
            }
        }

        private List<KgvzVermessungssprengel> _Vermessungssprengel;
        [JsonProperty]
        public List<KgvzVermessungssprengel> Vermessungssprengel {
            get {
                if (this._Vermessungssprengel == null)
                    this._Vermessungssprengel = new List<KgvzVermessungssprengel>();
                return this._Vermessungssprengel;
            }
        }
    }

    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class KgvzGemeinde : BaseResponseSubObject {
        /// <summary>
        /// Bundesland and PolitischerBezirk are plain strings; nothing here checks them against the
        /// Bundeslaender or Bezirke lists.
        /// </summary>
        [JsonProperty(PropertyName = "Bl")]
        public string Bundesland { get; set; }
        [JsonProperty(PropertyName = "Pb")]
        public string PolitischerBezirk { get; set; }
    }

    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class KgvzKatastralgemeinde : BaseResponseSubObject {
        /// <summary>
        /// A Katastralgemeinde refers to five other entries by string, keyed "Gkz", "VaSprengel",
        /// "Bl", "Pb" and "Bg".
        /// </summary>
        [JsonProperty(PropertyName = "Gkz")]
        public string GemeindeKennzahl { get; set; }
        [JsonProperty(PropertyName = "VaSprengel")]
        public string Vermessungssprengel { get; set; }
        [JsonProperty(PropertyName = "Bl")]
        public string Bundesland { get; set; }
        [JsonProperty(PropertyName = "Pb")]
        public string PolitischerBezirk { get; set; }
        [JsonProperty(PropertyName = "Bg")]
        public string Bezirksgericht { get; set; }
    }

    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class KgvzPolitischerBezirk : BaseResponseSubObject {
        [JsonProperty(PropertyName = "Bl")]
        public string Bundesland { get; set; }
    }

    /// <summary>
    /// KgvzBundesland and KgvzVermessungssprengel add no members, so they serialize only the
    /// inherited Id and the "Name" key.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class KgvzBundesland : BaseResponseSubObject { }

    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class KgvzVermessungssprengel : BaseResponseSubObject { }
}
