/*
 * Adds no members of its own, so it serializes only the data members inherited from
 * FirmenAbschluss.
 */
#region

using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenKonzernabschluss : FirmenAbschluss
    {
    }
}
