using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure;
using System.Runtime.Serialization;

namespace Garnodex.ERV.Firmenbuch.Models
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Firmenbuch")]
    [Logic(typeof(SonstigerBeschlussLogic))]
    public partial class SonstigerBeschluss : FbRueckverkehr
    {
    }
}
