/*
 * Gender values for CRIF data, serialized through DataContract with fixed numeric values 0 to 2.
 * Each value has a localized label taken from the CrifRes resources.
 */
using Garnodex.Excerpts.CRIF.Resources;
using Garnodex.Helpers.Attributes;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.Entities
{

    [DataContract(Namespace = "http://garnodex.example/Garnodex/Excerpts/Crif")]
    public enum CrifGender
    {
        /// <summary>
        /// Because Unknown is 0, default(CrifGender) is Unknown.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("CrifGenderUnknown", typeof(CrifRes))]
        Unknown = 0,
        [EnumMember]
        [LocalizableDescription("CrifGenderMale", typeof(CrifRes))]
        Male = 1,
        [EnumMember]
        [LocalizableDescription("CrifGenderFemale", typeof(CrifRes))]
        Female = 2,
    }
}
