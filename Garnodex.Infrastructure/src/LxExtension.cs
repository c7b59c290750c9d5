using System.Runtime.Serialization;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// Additional data of another object (the host), stored as an object of its own and
	/// registered per host type by an ExtensionInfo (ObjectLogic.ReloadExtensions).
	/// </summary>
	[DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
	public class LxExtension : LxObject
	{
		LxId _Host;
		LxObject _HostObject;

		[DataMember(Order = 0, IsRequired = false)]
		public LxId Host
		{
			get { return _Host; }
			set { RaiseAndSetIfChanged(ref _Host, value); }
		}

		/// <summary>
		/// Setting the host object also sets Host.
		/// </summary>
		public LxObject HostObject
		{
			get { return _HostObject; }
			set
			{
				_HostObject = value;
				Host = value?.Id;
			}
		}

		public ExtensionInfo Info { get; set; }
	}
}
