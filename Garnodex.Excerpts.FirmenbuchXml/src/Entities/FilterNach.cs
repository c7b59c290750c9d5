/*
 * Chooses the filter dimension: Bundesland, Gemeinde or Bezirk, numbered 0 to 2. Unlike most
 * neighbouring enums, it has no localized descriptions.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Helpers.Attributes;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public enum FilterNach
    {
        [EnumMember]
        Bundesland = 0,

        [EnumMember]
        Gemeinde = 1,

        [EnumMember]
        Bezirk = 2,


    }
}
