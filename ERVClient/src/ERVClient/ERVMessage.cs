/*
 * Carries the input and output of one action. The same type is stored in Config.Actions, passed
 * into services and returned as ErvResult.OutMessage. Each action reads only some members:
 * CommonService.AccountEntgelt uses Anwendungskennung, UsewareCost, the Userware period and
 * parameters and the VST login, and fills EntgeltInfo on its reply. Config.GetCertificate2 reads
 * CertPath and CertPassword. Members left at null or 0 are not written when serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ERVClient
{
    [DataContract]
    public class ERVMessage
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0)]
        public String Action { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 1)]
        public String Anwendungskennung { get; set; }

        /// <summary>
        /// Read together with CertPath by Config.GetCertificate2 to open the certificate file.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2)]
        public String CertPassword { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 3)]
        public String CertPath { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 4)]
        public List<ERVAttachment> ERVAttachments { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 5)]
        public String ERVCode { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 6)]
        public String MessageId { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 7)]
        public String OutputPath { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 8)]
        public String TldzReceiverCode { get; set; }

        /// <summary>
        /// Sent as the fee amount Betrag. With EmitDefaultValue false, a cost of 0 is omitted from
        /// the XML and reads back as 0.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 9)]
        public Decimal UsewareCost { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 10)]
        public DateTime? CreationTime { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 11)]
        public DateTime? DeliveryTime { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 12)]
        public DateTime? VacationFrom { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 13)]
        public List<VacationEntry> VacationList { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 14)]
        public ErvQueryScope ErvQueryScope { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 15)]
        public List<LogEntry> LogEntries { get; set; }

        /// <summary>
        /// VSTUser and VSTPassword form the fee request's login; CommonService passes the password
        /// through ToMd5Hash first.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 16)]
        public String VSTUser { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 17)]
        public String VSTPassword { get; set; }

        /// <summary>
        /// When set, CommonService also raises the matching Specified flag so the date is sent.
        /// UserwareTill works the same way.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 18)]
        public DateTime? UserwareFrom { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 19)]
        public DateTime? UserwareTill { get; set; }

        /// <summary>
        /// Passed unchanged as the fee entry's Parameter.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 20)]
        public String UserwareParameters { get; set; }

        /// <summary>
        /// Filled on the reply message by AccountEntgelt from the first fee entry in the answer.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 21)]
        public EntgeltInfo EntgeltInfo { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 22)]
        public RechtsanwaltsDatenSucheIntern RechtsanwaltsDatenSuche { get; set; }

        /// <summary>
        /// The serialized element takes the property name as spelled, so renaming it would stop
        /// existing XML from mapping to it.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 23)]
        public List<GeneralAttachment> Attachemnts { get; set; }
    }
}
