/*
 * Declares FirmenHistorischeDaten as a HistorischeDaten subtype that adds no members,
 * distinguished only by contract name. Both it and its base appear in
 * AuszugAntwort.GetKnownSubTypes.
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
    public class FirmenHistorischeDaten : HistorischeDaten
    {
        public FirmenHistorischeDaten()
        {
        }
    }
}
