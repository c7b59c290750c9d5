/*
 * Wraps a single LxId for one citizenship entry in VivaPerson.Staatsbuergerschaften. It derives
 * from LxSubObject and, unlike VivaPerson, attaches no logic or validator type.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using System.Runtime.Serialization;

namespace Garnodex.ERV.Firmenbuch.Models.Viva
{
	[DataContract(Namespace = Constants.XmlNamespace)]
	public class VivaStaatsbuergerschaft : LxSubObject
	{
		private LxId _Staatsbuergerschaft;
		[DataMember(Order = 0, IsRequired = false)]
		public LxId Staatsbuergerschaft
		{
			get { return _Staatsbuergerschaft; }
			set { this.RaiseAndSetIfChanged(ref _Staatsbuergerschaft, value, nameof(Staatsbuergerschaft)); }
		}
	}
}
