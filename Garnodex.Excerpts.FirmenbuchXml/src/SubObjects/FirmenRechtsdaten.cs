#region

using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    /// <summary>
    /// Separate type over FirmenText so the data contract name marks the entry as court data.
    /// </summary>
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenRechtsdaten : FirmenText
    {
    }
}
