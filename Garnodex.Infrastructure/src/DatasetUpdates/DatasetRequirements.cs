/*
 * Describes one dataset version as a data contract: its Guid, name, timestamp, optional comment
 * and the items it requires.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garnodex.Infrastructure.DatasetUpdates
{
	[DataContract (Namespace="http://garnodex.example/Garnodex/DbPersistence/DatasetUpdates/")]
	public class DatasetRequirements
	{
		[DataMember (IsRequired = true, Order = 0)]
		public Guid VersionId { get; set; }

		[DataMember (IsRequired = true, Order = 1)]
		public string VersionName { get; set; }

		[DataMember (IsRequired = true, Order = 2)]
		public DateTime VersionTimeStamp { get; set; }

		[DataMember (IsRequired = false, Order = 3)]
		public string Comment { get; set; }

		private List<DatasetRequiredItem> _Items;
		[DataMember (IsRequired= true, Order = 4)]
		public List<DatasetRequiredItem> Items
		{
			// Creating the list on first read instead of in an initializer keeps Items non-null
			// even after deserialization, which runs no constructors or initializers.
			get
			{
				if ( _Items == null )
				{
					_Items = new List<DatasetRequiredItem>();
				}
				return _Items;
			}
		}
	}
}
