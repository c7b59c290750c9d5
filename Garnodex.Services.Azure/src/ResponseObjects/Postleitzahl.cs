/*
 * Defines a Postleitzahl entry shaped like Ort but with a type number and an Ortschaft string
 * instead of the two trailing number fields. PostleitzahlOrt is a result holding lists of both
 * entry kinds beside the inherited data-currentness list, each list created on first read so it is
 * never null and Json.NET fills it in place.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Postleitzahl : BaseResponseSubObject {
        private string _ObjectName;
        [JsonProperty]
        public string ObjectName {
            get { return this._ObjectName; }
            set { this._ObjectName = value; }
        }

        private int _ObjectState;
        [JsonProperty]
        public int ObjectState {
            get { return this._ObjectState; }
            set { this._ObjectState = value; }
        }

        private string _Number;
        [JsonProperty]
        public string Number {
            get { return this._Number; }
            set { this._Number = value; }
        }

        private int _PostleitzahlTyp;
        /// <summary>
        /// PostleitzahlTyp is an int, so a missing key reads as 0.
        /// </summary>
        [JsonProperty]
        public int PostleitzahlTyp {
            get { return this._PostleitzahlTyp; }
            set { this._PostleitzahlTyp = value; }
        }

        private string _Ortschaft;
        [JsonProperty]
        public string Ortschaft {
            get { return this._Ortschaft; }
            set { this._Ortschaft = value; }
        }

        /// <summary>
        /// Replaces the base "Name (Id)" text with ObjectName alone.
        /// </summary>
        public override string ToString() {
            return this.ObjectName;
        }
    }

    /// <summary>
    /// PostleitzahlOrt uses default member serialization; its public members are the two lists and
    /// the inherited DataCurrentness.
    /// </summary>
    [JsonObject]
    public class PostleitzahlOrt : BaseResult {
        private List<Postleitzahl> _Postleitzahlen;
        [JsonProperty]
        public List<Postleitzahl> Postleitzahlen {
            get {
                if (_Postleitzahlen == null)
                    this._Postleitzahlen = new List<Postleitzahl>();
                return _Postleitzahlen;
            }
        }

        private List<Ort> _Orte;
        [JsonProperty]
        public List<Ort> Orte {
            get {
                if (this._Orte == null)
                    this._Orte = new List<Ort>();
                return this._Orte;
            }
        }
    }
}
