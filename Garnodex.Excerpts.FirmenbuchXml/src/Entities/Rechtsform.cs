/*
 * Legal forms a company search can be restricted to, serialized by member name and shown through
 * resource keys made of "RF" plus the member name. Values run without gaps from 0 to 18, and there
 * is no Flags attribute, so a field holds exactly one form and never a combination.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Helpers.Attributes;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public enum Rechtsform
    {
        /// <summary>
        /// Zero is the default, so any unset Rechtsform field starts as KeineEinschraenkung.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("RFkeineEinschraenkung", typeof(FirmenbuchXmlRes))]
        KeineEinschraenkung = 0,

        [EnumMember]
        [LocalizableDescription("RFAktiengesellschaft", typeof(FirmenbuchXmlRes))]
        Aktiengesellschaft = 1,

        [EnumMember]
        [LocalizableDescription("RFEinzelkaufmann", typeof(FirmenbuchXmlRes))]
        Einzelkaufmann = 2,

        [EnumMember]
        [LocalizableDescription("RFEinzelunternehmer", typeof(FirmenbuchXmlRes))]
        Einzelunternehmer = 3,

        [EnumMember]
        [LocalizableDescription("RFEuropaeischeWirtschaftlicheInteressenvereinigung", typeof(FirmenbuchXmlRes))]
        EuropaeischeWirtschaftlicheInteressenvereinigung = 4,

        [EnumMember]
        [LocalizableDescription("RFErwerbsUndWirtschaftsgenossenschaft", typeof(FirmenbuchXmlRes))]
        ErwerbsUndWirtschaftsgenossenschaft = 5,

        [EnumMember]
        [LocalizableDescription("RFGesellschaftMitBeschraenkterHaftung", typeof(FirmenbuchXmlRes))]
        GesellschaftMitBeschraenkterHaftung = 6,

        [EnumMember]
        [LocalizableDescription("RFKommanditErwerbsgesellschaft", typeof(FirmenbuchXmlRes))]
        KommanditErwerbsgesellschaft = 7,

        [EnumMember]
        [LocalizableDescription("RFKommanditgesellschaft", typeof(FirmenbuchXmlRes))]
        Kommanditgesellschaft = 8,

        [EnumMember]
        [LocalizableDescription("RFOffeneErwerbsgesellschaft", typeof(FirmenbuchXmlRes))]
        OffeneErwerbsgesellschaft = 9,

        [EnumMember]
        [LocalizableDescription("RFOffeneGesellschaft", typeof(FirmenbuchXmlRes))]
        OffeneGesellschaft = 10,

        [EnumMember]
        [LocalizableDescription("RFPrivatstiftung", typeof(FirmenbuchXmlRes))]
        Privatstiftung = 11,

        /// <summary>
        /// From 12 on, the alphabetical order of the earlier members is not continued; members are
        /// identified by their explicit numbers, not by their position.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("RFEuropaeischeGenossenschaft", typeof(FirmenbuchXmlRes))]
        EuropaeischeGenossenschaft = 12,

        [EnumMember]
        [LocalizableDescription("RFEuropaeischeGesellschaft", typeof(FirmenbuchXmlRes))]
        EuropaeischeGesellschaft = 13,

        [EnumMember]
        [LocalizableDescription("RFSonstigerRechtstraeger", typeof(FirmenbuchXmlRes))]
        SonstigerRechtstraeger = 14,

        [EnumMember]
        [LocalizableDescription("RFSparkasse", typeof(FirmenbuchXmlRes))]
        Sparkasse = 15,

        [EnumMember]
        [LocalizableDescription("RFVersicherungsvereinAufGegenseitigkeit", typeof(FirmenbuchXmlRes))]
        VersicherungsvereinAufGegenseitigkeit = 16,

        [EnumMember]
        [LocalizableDescription("RFFlexibleKapitalgesellschaft", typeof(FirmenbuchXmlRes))]
        FlexibleKapitalgesellschaft = 17,

        /// <summary>
        /// A new legal form would take the next free number, 19, plus a resource entry whose key
        /// follows the RF prefix pattern, because the attribute looks that key up.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("RFOffeneHandelsgesellschaft", typeof(FirmenbuchXmlRes))]
        OffeneHandelsgesellschaft = 18,
    }
}
