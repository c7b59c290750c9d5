/*
 * Scope options for a company search, numbered 1 to 6, with resource-backed descriptions.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using System.Runtime.Serialization;
using Garnodex.Helpers.Attributes;
using Garnodex.Excerpts.FirmenbuchXml.Resources;

namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public enum SuchBereich
    {
        /// <summary>
        /// Numbering starts at 1, so an unset SuchBereich field holds 0, which matches no member
        /// and has no description; a value has to be assigned explicitly.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("SBEingetrageneUndGelöschteFirmen", typeof(FirmenbuchXmlRes))]
        EingetrageneUndGelöschteFirmen = 1,

        [EnumMember]
        [LocalizableDescription("SBHistorischeFirmenwortlaute", typeof(FirmenbuchXmlRes))]
        HistorischeFirmenwortlaute = 2,

        /// <summary>
        /// Two member names and their resource keys contain umlauts, so the resource entries must
        /// use exactly the same characters.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("SBKeineEinschränkung", typeof(FirmenbuchXmlRes))]
        KeineEinschränkung = 3,

        [EnumMember]
        [LocalizableDescription("SBEingetrageneFirmenwortlaute", typeof(FirmenbuchXmlRes))]
        EingetrageneFirmenwortlaute = 4,

        [EnumMember]
        [LocalizableDescription("SBFirmenInArbeitsversion", typeof(FirmenbuchXmlRes))]
        FirmenInArbeitsversion = 5,

        [EnumMember]
        [LocalizableDescription("SBAbgewieseneNeueintragungen", typeof(FirmenbuchXmlRes))]
        AbgewieseneNeueintragungen = 6,


    }
}
