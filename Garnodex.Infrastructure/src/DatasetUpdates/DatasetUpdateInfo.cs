/*
 * Describes the updates for one named dataset as a data contract: the last change, an optional
 * source change time and comment, and the list of update entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garnodex.Infrastructure.DatasetUpdates
{
	[DataContract (Namespace="http://garnodex.example/Garnodex/DbPersistence/DatasetUpdates/")]
	public class DatasetUpdateInfo
	{
		[DataMember (IsRequired = true, Order = 0)]
		public string Name {get; set;}
		
		[DataMember (IsRequired = true, Order = 1)]
		public DateTime LastChange {get; set;}

		/// <summary>
		/// Nullable and optional, so a message without it reads as null.
		/// </summary>
		[DataMember (IsRequired = false, Order = 2)]
		public DateTime? LastChangeSource { get; set; }

		[DataMember (IsRequired = false, Order = 3)]
		public string Comment { get; set; }

		private List<UpdateEntry> _Entries;
		[DataMember (IsRequired = true, Order = 4)]
		public List<UpdateEntry> Entries
		{
			get
			{ 
				// Created on first read like the other lists here, so Entries is never null, also
				// after deserialization.
				if ( _Entries == null )
				{
					_Entries = new List<UpdateEntry>();
				}
				return _Entries;
			}
		}
	}
}
