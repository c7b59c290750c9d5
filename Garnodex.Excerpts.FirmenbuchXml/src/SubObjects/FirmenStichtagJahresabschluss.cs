/*
 * Declares no members, so it serializes the inherited FirmenSimpleText content under its own
 * contract name.
 */
#region

using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenStichtagJahresabschluss : FirmenSimpleText
    {
    }
}
