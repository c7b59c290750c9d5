/*
 * Describes one file attachment of an ERVMessage, listed in its ERVAttachments. Every member is a
 * plain settable string, serialized in Order sequence and left out of the XML when null, so a
 * reader must treat any of them as possibly missing.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace ERVClient
{
    [DataContract]
    public class ERVAttachment
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0)]
        public String AttachmentType { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 1)]
        public String MetaPath { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2)]
        public String MimeType { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 3)]
        public String Path { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 4)]
        public String Filename { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 5)]
        public String ERVBoxTransferId { get; set; }
    }
}
