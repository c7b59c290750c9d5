/*
 * Wraps a single RequestData string, the only member JSON reads or writes.
 */
using System;
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class BevGstResult {
        [JsonProperty]
        public String RequestData { get; set; }
    }
}
