/*
 * Adds a list of address hits to the inherited data-currentness list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject]
    public class AdresssucheResult : BaseResult {

        private List<AdresssucheHit> _Hits;
        [JsonProperty]
        public List<AdresssucheHit> Hits {
            get {
                if (this._Hits == null)
                    this._Hits = new List<AdresssucheHit>();
                return this._Hits;
            }
        }
    }
}
