/*
 * Vwgh variant of GhAktenzeichenrueckmeldung with no members of its own; it only binds
 * VwghAktenzeichenrueckmeldungLogic.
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
    [Logic(typeof(VwghAktenzeichenrueckmeldungLogic))]
    public class VwghAktenzeichenrueckmeldung : GhAktenzeichenrueckmeldung
    {
    }
}
