using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// Common part of all mappers: the mapped type, its type id, table and fields. Model registers
	/// mappers by type and type id; the mapper of a base type is the ParentMapper.
	/// </summary>
	public abstract class BaseObjectMapper : IMapperInformation
	{
		private List<FieldInformation> _Fields;
		private List<Type> _CompatibilityTypes;

		public Type ObjectType { get; set; }

		public int ObjectTypeId { get; set; }

		public string TableName { get; set; }

		public IList<FieldInformation> Fields
		{
			get { return _Fields ?? (_Fields = new List<FieldInformation>()); }
		}

		public virtual IList<FieldInformation> AllFields
		{
			get { return Fields; }
		}

		/// <summary>
		/// Older types whose stored data can still be read into ObjectType.
		/// </summary>
		public IList<Type> CompatibilityTypes
		{
			get { return _CompatibilityTypes ?? (_CompatibilityTypes = new List<Type>()); }
		}

		public FieldInformation PrimaryKeyField
		{
			get { return AllFields.FirstOrDefault(f => f.FieldKind == FieldInformation.Kind.PrimaryKey); }
		}

		/// <summary>
		/// A mapper without a table name (a pure reference description) needs no table.
		/// </summary>
		public bool TableNeeded
		{
			get { return !string.IsNullOrEmpty(TableName); }
		}

		/// <summary>
		/// The registered mapper of the nearest base type, or null.
		/// </summary>
		public BaseObjectMapper ParentMapper
		{
			get
			{
				for (var type = ObjectType?.BaseType; type != null; type = type.BaseType)
				{
					if (Model.Instance.HasMapper(type))
						return Model.Instance.GetBaseMapper(type);
				}
				return null;
			}
		}

		public FieldInformation GetFieldInformation(string fieldName)
		{
			return Fields.FirstOrDefault(f => f.FieldName == fieldName);
		}

		/// <summary>
		/// Looks in AllFields, then in the mappers of the base types.
		/// </summary>
		public FieldInformation GetFieldInformationRecursively(string fieldName)
		{
			return AllFields.FirstOrDefault(f => f.FieldName == fieldName) ?? ParentMapper?.GetFieldInformationRecursively(fieldName);
		}

		/// <summary>
		/// The fields of the type as listed to users: those of the base types first, then its own;
		/// ExtendFieldInformationList may change the list.
		/// </summary>
		public List<FieldInformation> ListFields()
		{
			var list = ParentMapper?.ListFields() ?? new List<FieldInformation>();
			list.AddRange(Fields);
			ExtendFieldInformationList(list);
			return list;
		}

		protected virtual void ExtendFieldInformationList(List<FieldInformation> list)
		{
		}

		/// <summary>
		/// Moves the named fields, in the given order, behind the field afterFieldName, or to the
		/// front when it is null or absent.
		/// </summary>
		public static void Reorder(List<FieldInformation> list, string afterFieldName, params string[] fieldNames)
		{
			var moved = fieldNames.Select(n => list.FirstOrDefault(f => f.FieldName == n)).Where(f => f != null).ToList();
			list.RemoveAll(moved.Contains);
			var after = afterFieldName == null ? -1 : list.FindIndex(f => f.FieldName == afterFieldName);
			list.InsertRange(after + 1, moved);
		}
	}
}
