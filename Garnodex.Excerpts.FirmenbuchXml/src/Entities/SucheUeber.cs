/*
 * Selects whether a lookup goes by Nummer or by Aktenzeichen; Nummer is 0 and therefore the
 * default.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Helpers.Attributes;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public enum SucheUeber
    {
        [EnumMember]
        Nummer = 0,

        [EnumMember]
        Aktenzeichen = 1,


    }
}
