/*
 * Declares no members of its own, so its serialized content comes entirely from SitzBase.
 */
#region

using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenSitz : SitzBase
    {
    }
}
