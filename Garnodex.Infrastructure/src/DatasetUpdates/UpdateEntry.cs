/*
 * Groups the table changes made at one point in time: a timestamp plus a per-table list that is
 * never null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garnodex.Infrastructure.DatasetUpdates
{
	[DataContract (Namespace="http://garnodex.example/Garnodex/DbPersistence/DatasetUpdates/")]
	public class UpdateEntry
	{
		[DataMember (IsRequired = true, Order = 0)]
		public DateTime LastChange { get; set; }

		private List<UpdateTableInfo> _TableInfos;
		[DataMember (IsRequired = true, Order = 1)]
		public List<UpdateTableInfo> TableInfos
		{
			get
			{
				// Built here because deserialization runs no initializers.
				if(_TableInfos == null)
				{
					_TableInfos = new List<UpdateTableInfo>();
				}
				return _TableInfos;
			}
		}
	}
}
