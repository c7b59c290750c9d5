/*
 * Lists the reasons a CRIF request can give; each value is serialized as a data-contract enum
 * member and shown through localized text looked up in CrifRes under its key.
 */
using Garnodex.Helpers.Attributes;
using Garnodex.Excerpts.CRIF.Resources;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.Entities
{
  public enum CrifReason
  {
    [EnumMember]
    [LocalizableDescription("CrifReasonUnknown", typeof(CrifRes))]
    Unknown,

    [EnumMember]
    [LocalizableDescription("CrifReasonPossibleEconomicRelationship", typeof(CrifRes))]
    PossibleEconomicRelationship,
    
    [EnumMember]
    [LocalizableDescription("CrifReasonInternalComplianceCheck", typeof(CrifRes))]
    InternalComplianceCheck,
    
    [EnumMember]
    [LocalizableDescription("CrifReasonLegalyRequiredDutyOfCare", typeof(CrifRes))]
    LegalyRequiredDutyOfCare,
  }
}
