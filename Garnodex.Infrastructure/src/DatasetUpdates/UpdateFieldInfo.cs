/*
 * Carries one column value for a dataset update as a data contract. The value sits in one of
 * eleven nullable typed members; unset members stay null and are not written. FieldType and
 * ValueAsObject scan these members in the same fixed order and stop at the first non-null one, so
 * the type they report and the value they return agree. When nothing is set, they give
 * DbType.Object and null.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace Garnodex.Infrastructure.DatasetUpdates
{
	[DataContract (Namespace = "http://garnodex.example/Garnodex/DbPersistence/DatasetUpdates/")]
	public class UpdateFieldInfo
	{
		[DataMember (IsRequired = true, Order = 0)]
		public string FieldName {get;set;}
		
		// Nur ein Wert wird benötigt, der Rest wird nicht gesetzt
		[DataMember (IsRequired = false, Order = 1, EmitDefaultValue = false)]
		public bool? BooleanValue {get;set;}

		/// <summary>
		/// For nullable members the default is null, so EmitDefaultValue false drops only unset
		/// members; a false or 0 is still written. Members sharing Order 1 are placed
		/// alphabetically.
		/// </summary>
		[DataMember (IsRequired = false, Order = 1, EmitDefaultValue = false)]
		public Int16? Int16Value {get;set;}

		[DataMember (IsRequired = false, Order = 1, EmitDefaultValue = false)]
		public Int32? Int32Value {get;set;}

		[DataMember (IsRequired = false, Order = 1, EmitDefaultValue = false)]
		public Int64? Int64Value {get;set;}

		[DataMember (IsRequired = false, Order = 1, EmitDefaultValue = false)]
		public string StringValue {get;set;}

		[DataMember (IsRequired = false, Order = 1, EmitDefaultValue = false)]
		public Guid? GuidValue { get; set; }

		[DataMember (IsRequired = false, Order = 1, EmitDefaultValue = false)]
		public Single? SingleValue {get;set;}

		[DataMember (IsRequired = false, Order = 1, EmitDefaultValue = false)]
		public Double? DoubleValue {get;set;}

		[DataMember (IsRequired = false, Order = 1, EmitDefaultValue = false)]
		public DateTime? DateTimeValue {get;set;}

		[DataMember (IsRequired = false, Order = 1, EmitDefaultValue = false)]
		public Byte[] BytesValue { get; set; }

		[DataMember (IsRequired = false, Order = 1, EmitDefaultValue = false)]
		public Byte[] BinaryValue { get; set; }

		#region Helperproperties

		/// <summary>
		/// Worked case: with Int32Value 5 and StringValue "x" both set, the result is Int32 because
		/// Int32 is checked first, and the string is ignored. An empty string or empty array still
		/// counts as set.
		/// </summary>
		public DbType FieldType
		{
			get
			{
				if ( BooleanValue != null )
				{
					return DbType.Boolean;
				}

				if ( Int16Value != null )
				{
					return DbType.Int16;
				}

				if ( Int32Value != null )
				{
					return DbType.Int32;
				}

				if ( Int64Value != null )
				{
					return DbType.Int64;
				}

				if ( StringValue != null )
				{
					return DbType.String;
				}

				if ( GuidValue != null )
				{
					return DbType.Guid;
				}

				if ( SingleValue != null )
				{
					return DbType.Single;
				}

				if ( DoubleValue != null )
				{
					return DbType.Double;
				}

				if ( DateTimeValue != null )
				{
					return DbType.DateTime;
				}

				if ( BytesValue != null )
				{
					// BytesValue reports DbType.Byte and BinaryValue reports DbType.Binary, though
					// both hold byte arrays.
					return DbType.Byte;
				}

				if ( BinaryValue != null )
				{
					return DbType.Binary;
				}
				
				return DbType.Object;
			}
		}

		/// <summary>
		/// Returns the member FieldType picks, boxed: an Int32Value of 5 comes back as a boxed int
		/// 5, not as a nullable. When a type is added, both chains must keep the same order.
		/// </summary>
		public object ValueAsObject
		{
			get
			{
				if ( BooleanValue != null )
				{
					return BooleanValue;
				}

				if ( Int16Value != null )
				{
					return Int16Value;
				}

				if ( Int32Value != null )
				{
					return Int32Value;
				}

				if ( Int64Value != null )
				{
					return Int64Value;
				}

				if ( StringValue != null )
				{
					return StringValue;
				}

				if ( GuidValue != null )
				{
					return GuidValue;
				}

				if ( SingleValue != null )
				{
					return SingleValue;
				}

				if ( DoubleValue != null )
				{
					return DoubleValue;
				}

				if ( DateTimeValue != null )
				{
					return DateTimeValue;
				}

				if ( BytesValue != null )
				{
					return BytesValue;
				}

				if ( BinaryValue != null )
				{
					return BinaryValue;
				}
				
				return null;
			}
		}
		#endregion
	}
}
