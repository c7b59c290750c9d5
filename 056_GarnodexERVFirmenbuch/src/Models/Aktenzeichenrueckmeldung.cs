using System.Runtime.Serialization;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models.Attributes;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Firmenbuch.Models
{
	/// <summary>
	/// Aktenzeichenrueckmeldung
	/// </summary>
	[DataContract(Namespace = ERVFirmenbuchConstants.FirmenbuchNamespace)]
	[Logic(typeof(AktenzeichenrueckmeldungLogic))]
	public class Aktenzeichenrueckmeldung : FbRueckverkehr
	{
	}
}
