/*
 * Bounds a query carried in ERVMessage.ErvQueryScope. Start and end times are nullable, so unset
 * bounds are omitted. A RecordLimit of 0 is also left out when written and reads back as 0, so 0
 * cannot be told apart from an unset limit.
 */
using System;
using System.Runtime.Serialization;

namespace ERVClient
{
    [DataContract]
    public class ErvQueryScope
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0)]
        public String Teilnehmer { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 1)]
        public DateTime? StartTime { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2)]
        public DateTime? EndTime { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 3)]
        public Int32 RecordLimit { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 4)]
        public String Scope { get; set; }
    }
}
