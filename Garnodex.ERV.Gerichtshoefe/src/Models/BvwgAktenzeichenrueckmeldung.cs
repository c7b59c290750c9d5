/*
 * Gives the BVwG variant of GhAktenzeichenrueckmeldung its own data contract name and logic
 * binding while adding no members, so it carries only the inherited data.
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
    [Logic(typeof(BvwgAktenzeichenrueckmeldungLogic))]
    public class BvwgAktenzeichenrueckmeldung : GhAktenzeichenrueckmeldung
    {
    }
}
