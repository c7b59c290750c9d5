/*
 * A named file reference listed in ERVMessage.Attachemnts; either member is left out of the XML
 * when null.
 */
using System.Runtime.Serialization;

namespace ERVClient
{
    [DataContract]
    public class GeneralAttachment
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0)]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 1)]
        public string FullPath { get; set; }
    }
}
