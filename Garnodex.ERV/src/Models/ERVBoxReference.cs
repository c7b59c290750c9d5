/*
 * Describes a simple persisted record, mapped to the ERVBoxReference table, that links a container
 * and an associated object to a transfer id and an upload time. Field attributes set each column's
 * type, length and indexing, while DataMember orders 1 to 4 govern the data contract; every setter
 * goes through RaiseAndSetIfChanged.
 */
using System;
using System.Runtime.Serialization;

using Garnodex.ERV.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.ERV.Models
{
	[SimpleMapper(ObjectTypeId = Constants.ERVBoxReferenceTypeId, TableName = "ERVBoxReference")]
	[DataContract(Namespace = Constants.GarnodexERVNamespace)]
	[NonMetaData]
	public class ERVBoxReference : LxSimpleObject
	{
		#region Properties

		/// <summary>
		/// Name has a column mapping but no DataMember, so it is stored in the table yet left out
		/// of the data contract.
		/// </summary>
		private string _Name;
		[FieldInformationAttribte(FieldKind = FieldInformation.Kind.Standard, ColumnDescription = "Name", FieldType = System.Data.DbType.String, HasIndex = false, HideFromList = true, MaxLength = 255)]
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				RaiseAndSetIfChanged(ref _Name, value);
			}
		}

		private LxId _ContainerId;
		[FieldInformationAttribte(FieldKind = FieldInformation.Kind.Standard, ColumnDescription = "ContainerId", FieldType = System.Data.DbType.Guid, HasIndex = false, HideFromList = true), DataMember(Order = 1)]
		public LxId ContainerId
		{
			get { return _ContainerId; }
			set { RaiseAndSetIfChanged(ref _ContainerId, value); }
		}

		private LxId _AssociatedObject;
		[FieldInformationAttribte(FieldKind = FieldInformation.Kind.Standard, ColumnDescription = "AssociatedObject", FieldType = System.Data.DbType.Guid, HasIndex = true, HideFromList = true), DataMember(Order = 2)]
		public LxId AssociatedObject
		{
			get { return _AssociatedObject; }
			set { RaiseAndSetIfChanged(ref _AssociatedObject, value); }
		}
		/// <summary>
		/// Indexed, and its column is limited to 30 characters.
		/// </summary>
		private string _TransferId;
		[FieldInformationAttribte(FieldKind = FieldInformation.Kind.Standard, ColumnDescription = "TransferId", FieldType = System.Data.DbType.String, HasIndex = true, HideFromList = true, MaxLength = 30), DataMember(Order = 3)]
		public string TransferId
		{
			get { return _TransferId; }
			set { RaiseAndSetIfChanged(ref _TransferId, value); }
		}
		
		/// <summary>
		/// A non-nullable DateTime, so an upload date that was never set holds DateTime.MinValue
		/// rather than null.
		/// </summary>
		private DateTime _UploadDate;
		[FieldInformationAttribte(FieldKind = FieldInformation.Kind.Standard, ColumnDescription = "UploadDate", FieldType = System.Data.DbType.DateTime, HasIndex = true, HideFromList = true), DataMember(Order = 4)]
		public DateTime UploadDate
		{
			get { return _UploadDate; }
			set { RaiseAndSetIfChanged(ref _UploadDate, value); }
		}
		
		#endregion
	}
}
