/*
 * Serves as a GhRueckverkehr subtype that adds no members of its own and attaches
 * GhAktenzeichenrueckmeldungLogic; BvwgAktenzeichenrueckmeldung derives from it.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Garnodex.BaseEntities;
using Garnodex.ERV.Gerichtshoefe.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe")]
    [Logic(typeof(GhAktenzeichenrueckmeldungLogic))]
    public class GhAktenzeichenrueckmeldung : GhRueckverkehr
    {
    }
}
