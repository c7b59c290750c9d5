/*
 * Describes a place entry with a name, a state, a number and two further number strings, each
 * behind a plain backing-field property. ToString returns ObjectName alone, replacing the
 * inherited "Name (Id)" form.
 */
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Ort : BaseResponseSubObject {
        private string _ObjectName;
        [JsonProperty]
        public string ObjectName {
            get { return _ObjectName; }
            set { _ObjectName = value; }
        }

        private int _ObjectState;
        /// <summary>
        /// ObjectState is an int and reads as 0 when absent.
        /// </summary>
        [JsonProperty]
        public int ObjectState {
            get { return _ObjectState; }
            set { _ObjectState = value; }
        }

        private string _Number;
        [JsonProperty]
        public string Number {
            get { return _Number; }
            set { _Number = value; }
        }

        private string _PgNummer;
        [JsonProperty]
        public string PgNummer {
            get { return _PgNummer; }
            set { _PgNummer = value; }
        }

        private string _Gerichtsnummer;
        [JsonProperty]
        public string Gerichtsnummer {
            get { return _Gerichtsnummer; }
            set { _Gerichtsnummer = value; }
        }

        public override string ToString() {
            // Returns null when ObjectName was never set.
            return this.ObjectName;
        }
    }
}
