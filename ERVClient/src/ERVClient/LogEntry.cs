/*
 * One log record carried in an ERVMessage's LogEntries list. Every member is optional text except
 * Timestamp, which is a plain DateTime. With EmitDefaultValue false, a Timestamp of
 * DateTime.MinValue is not written and reads back as that minimum, so it cannot be told apart from
 * a missing stamp. Null strings are likewise left out and read back as null, so any member may be
 * absent.
 */
using System;
using System.Runtime.Serialization;

namespace ERVClient
{
    [DataContract]
    public class LogEntry
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0)]
        public String LogLevel { get; set; }
        
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 1)]
        public String Teilnehmer { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2)]
        public DateTime Timestamp { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 3)]
        public String LogMessage { get; set; }

        /// <summary>
        /// Kept as text, so leading zeros or non-digit characters pass through unchanged.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 4)]
        public String LogMessageNr { get; set; }
        
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 5)]
        public String Kategorie { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 6)]
        public String MessageId { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 7)]
        public String Exception { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 8)]
        public String Dienststelle { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 9)]
        public String Anwendung { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 10)]
        public String RemoteIp { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 11)]
        public string Aktenzeichen { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 12)]
        public string Gerichtsaktenzeichen { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 13)]
        public string Operation { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 14)]
        public string SubjectTeilnehmer { get; set; }
    }
}
