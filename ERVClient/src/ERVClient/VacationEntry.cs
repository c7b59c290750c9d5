/*
 * One Start and End pair in ERVMessage.VacationList. Both are plain DateTime values, so
 * DateTime.MinValue is omitted when written.
 */
using System;
using System.Runtime.Serialization;

namespace ERVClient
{
    [DataContract]
    public class VacationEntry
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0)]
        public DateTime Start { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 1)]
        public DateTime End { get; set; }
    }
}
