/*
 * Lists the nine Austrian federal states plus a nationwide choice. Members are serialized by name
 * under the given data contract namespace, and each has a resource-backed display text.
 */
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Helpers.Attributes;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public enum Bundesland
    {
        /// <summary>
        /// Bundesweit is 0, so an unset Bundesland field holds Bundesweit.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("BLBundesweit", typeof(FirmenbuchXmlRes))]
        Bundesweit = 0,

        /// <summary>
        /// The states are numbered 1 to 9 in alphabetical order of their names, and each
        /// description key is "BL" followed by the member name.
        /// </summary>
        [EnumMember]
        [LocalizableDescription("BLBurgenland", typeof(FirmenbuchXmlRes))]
        Burgenland = 1,

        [EnumMember]
        [LocalizableDescription("BLKaernten", typeof(FirmenbuchXmlRes))]
        Kaernten = 2,

        [EnumMember]
        [LocalizableDescription("BLNiederoesterreich", typeof(FirmenbuchXmlRes))]
        Niederoesterreich = 3,

        [EnumMember]
        [LocalizableDescription("BLOberoesterreich", typeof(FirmenbuchXmlRes))]
        Oberoesterreich = 4,

        [EnumMember]
        [LocalizableDescription("BLSalzburg", typeof(FirmenbuchXmlRes))]
        Salzburg = 5,

        [EnumMember]
        [LocalizableDescription("BLSteiermark", typeof(FirmenbuchXmlRes))]
        Steiermark = 6,

        [EnumMember]
        [LocalizableDescription("BLTirol", typeof(FirmenbuchXmlRes))]
        Tirol = 7,

        [EnumMember]
        [LocalizableDescription("BLVorarlberg", typeof(FirmenbuchXmlRes))]
        Vorarlberg = 8,

        [EnumMember]
        [LocalizableDescription("BLWien", typeof(FirmenbuchXmlRes))]
        Wien = 9,
    }
}
