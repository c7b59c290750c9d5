/*
 * Search data carried in ERVMessage.RechtsanwaltsDatenSuche, made of text fields and an optional
 * AenderungsDatum. Every member may be null and is then left out of the XML. A missing date reads
 * back as null rather than a default DateTime.
 */
using System;
using System.Runtime.Serialization;

namespace ERVClient
{
    [DataContract]
    public class RechtsanwaltsDatenSucheIntern
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0)]
        public string Name1 { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 1)]
        public string Name2 { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2)]
        public string Anschriftcode { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 3)]
        public string Ort { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 4)]
        public string PLZ { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 5)]
        public string Strasse { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 6)]
        public DateTime? AenderungsDatum { get; set; }
    }

}
