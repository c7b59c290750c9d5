using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garnodex.Infrastructure.DatasetUpdates
{
	[DataContract (Namespace="http://garnodex.example/Garnodex/DbPersistence/DatasetUpdates/")]
	public class UpdateTableInfo
	{
		private string _TableName;
		private bool _Serializing;
		[OnSerializing]
		private void OnSerializingTable( StreamingContext context )
		{
			_Serializing = true;
		}
		[OnSerialized]
		private void OnSerializedTable( StreamingContext context )
		{
			_Serializing = false;
		}
		/// <summary>
		/// The stored and serialized name has no prefix; Model.TablePrefix is added on every other
		/// read. For example, prefix "T_" and "Orders" read as "T_Orders", and setting that value
		/// back reads as "T_T_Orders".
		/// </summary>
		[DataMember (IsRequired = true, Order = 0)]
		public string TableName
		{
			get
			{
				if ( ! _Serializing && ! String.IsNullOrEmpty( Model.TablePrefix ) && _TableName != null )
				{
					return Model.TablePrefix + _TableName;
				}
				return _TableName;
			}
			set
			{
				_TableName = value;
			}
		}
		private List<UpdateFieldInfo> _Fields;
		[DataMember (IsRequired = true, Order = 1)]
		public List<UpdateFieldInfo> Fields
		{
			get
			{
				if( _Fields == null )
				{
					_Fields = new List<UpdateFieldInfo>();
				}
				return _Fields;
			}
		}
	}
}
