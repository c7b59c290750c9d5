/*
 * Pairs an optional timestamp with a source string, both serialized through plain backing-field
 * properties.
 */
using System;
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject]
    public class DataCurrentnessItem {
        /// <summary>
        /// As the only constructor, Json.NET calls it when deserializing, matching the parameters
        /// "currentness" and "source" to JSON keys by name.
        /// </summary>
        public DataCurrentnessItem(DateTime? currentness, string source) {
            this._Currentness = currentness;
            this._Source = source;
        }
        private DateTime? _Currentness;
        [JsonProperty]
        public DateTime? Currentness {
            get { return _Currentness; }
            set { _Currentness = value; }
        }

        private string _Source;
        [JsonProperty]
        public string Source {
            get { return _Source; }
            set { _Source = value; }
        }
    }
}
