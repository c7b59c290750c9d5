/*
 * Holds the result of one fee booking as read back by CommonService.AccountEntgelt: the id, the
 * Verrechnet flag (left out of the XML when false) and the fault as "code: message", or null.
 */
using System.Runtime.Serialization;

namespace ERVClient
{
    [DataContract]
    public class EntgeltInfo
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0)]
        public string EntgeltId { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 1)]
        public bool Verrechnet { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2)]
        public string Fault { get; set; }
    }
}
