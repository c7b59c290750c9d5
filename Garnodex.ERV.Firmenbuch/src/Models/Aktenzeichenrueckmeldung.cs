using System.Runtime.Serialization;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Firmenbuch.Models
{
	/// <summary>
	/// Aktenzeichenrueckmeldung
	/// </summary>
	[DataContract(Namespace = Constants.XmlNamespace)]
	[Logic(typeof(AktenzeichenrueckmeldungLogic))]
	public class Aktenzeichenrueckmeldung : FbRueckverkehr
	{
	}
}
