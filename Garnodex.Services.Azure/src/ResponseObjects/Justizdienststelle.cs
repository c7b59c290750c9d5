/*
 * Describes an entry with a type, a closing date, a next instance and a successor, plus an
 * unattributed wrapper holding a list of them.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Justizdienststelle: BaseResponseSubObject {
        [JsonProperty]
        public JustizdienststelleType Typ { get; set; }

        /// <summary>
        /// Parses ClosedString on every read: null, empty, whitespace or text that
        /// DateTime.TryParse rejects under the current culture all give null.
        /// </summary>
        public DateTime? Closed {
            get {
                if (string.IsNullOrWhiteSpace(ClosedString))
                    return null;
                DateTime parsedDate;
                if (DateTime.TryParse(this.ClosedString, out parsedDate))
                    return parsedDate;
                return null;
            }
        }

        /// <summary>
        /// Though internal, the JsonProperty attribute lets Json.NET bind the "Closed" key here.
        /// </summary>
        [JsonProperty(PropertyName = "Closed")]
        internal string  ClosedString { get; set; }

        [JsonProperty]
        public string NextInstance { get; set; }
        [JsonProperty]
        public string Successor { get; set; }
    }

    public class JustizdienstellenResult {

        private List<Justizdienststelle> _Justizdienstellen;
        /// <summary>
        /// Created on first read, so the list is never null.
        /// </summary>
        public List<Justizdienststelle> Justizdienststellen {
            get {
                if (this._Justizdienstellen == null)
                    this._Justizdienstellen = new List<Justizdienststelle>();
                return this._Justizdienstellen;
            }
        }
    }
}
