/*
 * Declares FirmenJahresabschluss as a FirmenAbschluss subtype with no members of its own. Both it
 * and FirmenAbschluss are listed in AuszugAntwort.GetKnownSubTypes for the serializer.
 */
using Garnodex.BaseEntities.SharedMethods;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenJahresabschluss : FirmenAbschluss
    {
        public FirmenJahresabschluss()
        {
        }
    }
}
