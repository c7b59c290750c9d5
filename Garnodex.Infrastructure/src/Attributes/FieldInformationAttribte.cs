/*
 * Carries column settings for one property, from name and database type to index, length,
 * decimals, foreign key target and list visibility. MaxLength and DecimalDigits default to -1,
 * HasIndex to true, and FieldType to (DbType)Int32.MaxValue, which no DbType member uses.
 */
using System;
using System.Data;

namespace Garnodex.Infrastructure.Attributes
{
	[AttributeUsage(AttributeTargets.Property)]
	public class FieldInformationAttribte : Attribute
	{
		public FieldInformation.Kind FieldKind { get; set; } = FieldInformation.Kind.ObjectOverField;

		public String FieldName { get; set; }

		public DbType FieldType { get; set; } = ( DbType )Int32.MaxValue;

		public string ValueScript { get; set; }

		public bool HasIndex { get; set; } = true;

		public int MaxLength { get; set; } = -1; 

		public bool CaseInsensitive { get; set; }

		public int DecimalDigits { get; set; } = -1;

		public string ColumnDescription { get; set; }

		public Type ForeignKeyTarget { get; set; }

		public bool HideFromList { get; set; }
	}
}
