/*
 * Optional restriction of a search to credit institutions or insurances, with KeineEinschraenkung
 * at 0 as the default. Each description key starts with "RE".
 */
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Helpers.Attributes;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public enum Rechtseigenschaft
    {
        [EnumMember]
        [LocalizableDescription("REkeineEinschraenkung", typeof(FirmenbuchXmlRes))]
        KeineEinschraenkung = 0,

        [EnumMember]
        [LocalizableDescription("REKreditunternehmen", typeof(FirmenbuchXmlRes))]
        Kreditunternehmen = 1,

        [EnumMember]
        [LocalizableDescription("REVersicherung", typeof(FirmenbuchXmlRes))]
        Versicherung = 2,
    }
}
