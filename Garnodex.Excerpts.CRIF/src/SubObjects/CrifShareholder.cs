/*
 * CrifShareholder is one shareholding entry that can be written both by data contract and, opt-in,
 * as JSON under short keys matching OrgaShareholder. It uses auto-properties and raises no change
 * notification. Its DataMember attributes carry no Order, so the data-contract serializer writes
 * these members alphabetically.
 */
using Garnodex.Infrastructure;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.SubObjects
{
    [DataContract(Namespace = "http://vendor.example/Garnodex/Excerpts/Crif")]
    [JsonObject(memberSerialization: MemberSerialization.OptIn)]
    public class CrifShareholder : LxSubObject
    {
        [DataMember]
        [JsonProperty(PropertyName = "share")]
        public decimal Share { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "eshare")]
        public decimal EffectiveShare { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "id")]
        public string WebId { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "p")]
        public bool IsPerson { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "owns")]
        public string Owns { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "birthday")]
        public DateTime? Birthday { get; set; }

        public override string ToString()
        {
            // A null Birthday prints as an empty slot. For example, Name "A", WebId "7", Share 50,
            // EffectiveShare 25 and Owns "B" give "[Shareholder A (Id 7, ) 50% (Eff 25%) Owns B]".
            return $"[Shareholder {this.Name} (Id {this.WebId}, {this.Birthday?.ToShortDateString()}) {this.Share}% (Eff {this.EffectiveShare}%) Owns {this.Owns}]";
        }
    }
}
