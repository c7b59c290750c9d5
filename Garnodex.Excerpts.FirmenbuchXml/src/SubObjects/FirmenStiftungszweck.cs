/*
 * Adds no members, so it behaves exactly like FirmenSimpleText and differs from it only in its
 * type.
 */
#region

using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenStiftungszweck : FirmenSimpleText
    {
    }
}
