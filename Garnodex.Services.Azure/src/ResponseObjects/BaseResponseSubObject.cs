/*
 * Base for named response entries carrying an Id and a name; under opt-in serialization only Id
 * and BaseName touch JSON.
 */
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects{
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class BaseResponseSubObject {
        [JsonProperty]
        public string Id { get; set; }
        public string Name { get; set; }
        public string GroupedBy { get; set; }
        /// <summary>
        /// The JSON key "Name" binds here, not to the Name property above, which stays unset by
        /// deserialization.
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string BaseName { get; set; }
        public override string ToString() {
            return string.Format("{0} ({1})", this.BaseName, this.Id);
        }
    }
}
