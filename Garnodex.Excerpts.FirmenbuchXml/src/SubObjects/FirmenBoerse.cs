/*
 * Declares FirmenBoerse as a FirmenSimpleText subtype that adds nothing but its own contract name.
 * It is registered in AuszugAntwort.GetKnownSubTypes so base-typed members can hold it.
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
    public class FirmenBoerse : FirmenSimpleText
    {
        public FirmenBoerse()
        {
        }
    }
}
