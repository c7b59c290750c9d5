/*
 * Declares the BVwG form of GhZustellstueckdaten with no added members, so it differs from its
 * base only in its data contract name and its bound logic class.
 */
using lx = Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Garnodex.ERV.Gerichtshoefe.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe")]
    [Logic(typeof(BvwgZustellstueckdatenLogic))]
    public class BvwgZustellstueckdaten : GhZustellstueckdaten
    {
    }
}
