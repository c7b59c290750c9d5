/*
 * Adds no data to GhZustellstueckdaten and exists to bind VfghZustellstueckdatenLogic under its
 * own data contract.
 */
using System.Diagnostics.CodeAnalysis;
using Garnodex.ERV.Gerichtshoefe.Logic;
using System.Runtime.Serialization;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe")]
    [Logic(typeof(VfghZustellstueckdatenLogic))]
    public class VfghZustellstueckdaten : GhZustellstueckdaten
    {
    }
}
