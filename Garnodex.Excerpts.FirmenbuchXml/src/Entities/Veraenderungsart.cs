/*
 * Kinds of register change to filter by, with Alle at 0 as the default value.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using System.Runtime.Serialization;
using Garnodex.Helpers.Attributes;
using Garnodex.Excerpts.FirmenbuchXml.Resources;

namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public enum Veraenderungsart
    {
        [EnumMember]
        [LocalizableDescription("Veraenderungsart_Alle", typeof(FirmenbuchXmlRes))]
        Alle = 0,

        /// <summary>
        /// The values 1, 2 and 4 are powers of two, but there is no Flags attribute, so a
        /// combination such as 3 has no name and ToString prints just "3".
        /// </summary>
        [EnumMember]
        [LocalizableDescription("Veraenderungsart_Neueintragung", typeof(FirmenbuchXmlRes))]
        Neueintragung = 1,

        [EnumMember]
        [LocalizableDescription("Veraenderungsart_Veraenderung", typeof(FirmenbuchXmlRes))]
        Veraenderung = 2,

        [EnumMember]
        [LocalizableDescription("Veraenderungsart_Loeschung", typeof(FirmenbuchXmlRes))]
        Loeschung = 4,
    }
}
