/*
 * Kinds of protocol entry, serialized through the data contract with each member marked as an
 * EnumMember; each member also names a description resource key.
 */
using Garnodex.ERV.Resources;
using Garnodex.Helpers.Attributes;
using System.Runtime.Serialization;

namespace Garnodex.ERV.Models {
    [DataContract(Name = "http://vendor.example/Product/ERV")]
    public enum ErvProtocolEntryKind : int {
        /// <summary>
        /// Unknown has the value 0, so it is the default for an unset field.
        /// </summary>
        [EnumMember, LocalizableDescription("ErvProtocolEntryKindUnknown", typeof(ErvRes))]
        Unknown,
        [EnumMember, LocalizableDescription("ErvProtocolEntryKindIncoming", typeof(ErvRes))]
        Incoming,
        [EnumMember, LocalizableDescription("ErvProtocolEntryKindConfirmation", typeof(ErvRes))]
        Confirmation,
        [EnumMember, LocalizableDescription("ErvProtocolEntryKindOutgoing", typeof(ErvRes))]
        Outgoing
    }
}
