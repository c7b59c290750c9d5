/*
 * Names the courts a search may be limited to, each mapped to a fixed integer code and to a
 * resource key for its display name. The codes are neither consecutive nor sorted, and only
 * KeineEinschraenkung uses 0. Changing a number changes what any integer cast or stored value maps
 * to.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Helpers.Attributes;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public enum Gericht
    { 
        /// <summary>
        /// As the zero member, KeineEinschraenkung is what an unset Gericht field holds.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("GKeineEinschraenkung", typeof(FirmenbuchXmlRes))]
        KeineEinschraenkung = 0,

        [EnumMember]
        [LocalizableDescription("GEisenstadtLandesgericht", typeof(FirmenbuchXmlRes))]
        EisenstadtLandesgericht = 309,

        [EnumMember]
        [LocalizableDescription("GFeldkirchLandesgericht", typeof(FirmenbuchXmlRes))]
        FeldkirchLandesgericht = 929,

        [EnumMember]
        [LocalizableDescription("GGrazLandesgerichtFuerZRS", typeof(FirmenbuchXmlRes))]
        GrazLandesgerichtFuerZRS = 638,

        [EnumMember]
        [LocalizableDescription("GInnsbruckLandesgericht", typeof(FirmenbuchXmlRes))]
        InnsbruckLandesgericht = 818,

        [EnumMember]
        [LocalizableDescription("GKlagenfurtLandesgericht", typeof(FirmenbuchXmlRes))]
        KlagenfurtLandesgericht = 729,

        [EnumMember]
        [LocalizableDescription("GKorneuburgLandesgericht", typeof(FirmenbuchXmlRes))]
        KorneuburgLandesgericht = 119,

        [EnumMember]
        [LocalizableDescription("GKremsLandesgericht", typeof(FirmenbuchXmlRes))]
        KremsLandesgericht = 129,

        [EnumMember]
        [LocalizableDescription("GLeobenLandesgericht", typeof(FirmenbuchXmlRes))]
        LeobenLandesgericht = 609,

        [EnumMember]
        [LocalizableDescription("GLinzLandesgericht", typeof(FirmenbuchXmlRes))]
        LinzLandesgericht = 458,

        [EnumMember]
        [LocalizableDescription("GRiedImInnkreisLandesgericht", typeof(FirmenbuchXmlRes))]
        RiedImInnkreisLandesgericht = 469,

        [EnumMember]
        [LocalizableDescription("GSalzburgLandesgericht", typeof(FirmenbuchXmlRes))]
        SalzburgLandesgericht = 569,

        [EnumMember]
        [LocalizableDescription("GSanktPoeltenLandesgericht", typeof(FirmenbuchXmlRes))]
        SanktPoeltenLandesgericht = 199,

        [EnumMember]
        [LocalizableDescription("GSteyrLandesgericht", typeof(FirmenbuchXmlRes))]
        SteyrLandesgericht = 499,

        /// <summary>
        /// WienHandelsgericht has the smallest non-zero code, 7, even though it appears near the
        /// end; a member's place in the list has no bearing on its value.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("GWienHandelsgericht", typeof(FirmenbuchXmlRes))]
        WienHandelsgericht = 7,

        [EnumMember]
        [LocalizableDescription("GWienerNeustadtLandesgericht", typeof(FirmenbuchXmlRes))]
        WienerNeustadtLandesgericht = 239,

        /// <summary>
        /// Casting an integer that is not listed, such as 100, gives a Gericht value with no name
        /// and no description. The data contract serializer rejects such a value, because only
        /// members marked EnumMember can be serialized.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("GWelsLandesgericht", typeof(FirmenbuchXmlRes))]
        WelsLandesgericht = 519

    }
}
