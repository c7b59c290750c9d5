/*
 * Base of results that carry a list of data-currentness items.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject]
    public class BaseResult {
        private List<DataCurrentnessItem> _DataCurrentness;
        [JsonProperty]
        public List<DataCurrentnessItem> DataCurrentness {
            get {
                if (this._DataCurrentness == null)
                    this._DataCurrentness = new List<DataCurrentnessItem>();
                return this._DataCurrentness;
            }
        }
    }
}
