using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garnodex.Infrastructure.DatasetUpdates
{
	[DataContract (Namespace="http://garnodex.example/Garnodex/DbPersistence/DatasetUpdates/")]
	public class UpdateTableInfo
	{
		private string _TableName;
		/// <summary>
		/// The stored name has no prefix; Model.TablePrefix is added on every read. For example,
		/// prefix "T_" and "Orders" read as "T_Orders", and setting that value back reads as
		/// "T_T_Orders".
		/// </summary>
		[DataMember (IsRequired = true, Order = 0)]
		public string TableName
		{
			get
			{
				if ( ! String.IsNullOrEmpty( Model.TablePrefix ) && _TableName != null )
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
