using System.Runtime.Serialization;

using Garnodex.Infrastructure;

namespace Garnodex.ERV.Models
{
	/// <summary>
	/// Maps an ERV code to a display name and service name for protocol entries.
	/// </summary>
	[DataContract(Namespace = Constants.GarnodexERVNamespace)]
	public class ErvProtocolCode
	{
		#region Properties

		/// <summary>
		/// The ErvCode
		/// </summary>
		private string _ErvCode;
		[DataMember(Order = 0, IsRequired = false)]
		public string ErvCode
		{
			get { return _ErvCode; }
			set { _ErvCode = value; }
		}

		/// <summary>
		/// DisplayName (localized)
		/// </summary>
		private string _Name;
		[DataMember(Order = 1, IsRequired = false)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		/// <summary>
		/// The ServiceName for the item. This is same in all languages
		/// </summary>
		private string _ServiceName;
		[DataMember(Order = 2, IsRequired = false)]
		public string ServiceName
		{
			get { return _ServiceName; }
			set { _ServiceName = value; }
		}

		#endregion
	}
}
