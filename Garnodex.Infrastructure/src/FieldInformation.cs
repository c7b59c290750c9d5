/*
 * Describes one database column of a mapped object: its name, DbType, size, decimal digits, index
 * and case flags, kind, value script, foreign key target, list visibility and display text. It is
 * a plain settable holder. The constructor fills in defaults, and the ColumnDescription getter
 * falls back to the field name.
 */
using System;
using System.Data;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure
{
	public class FieldInformation
	{
		/// <summary>
		/// The base kinds carry explicit numbers, and every later name is an alias sharing one of
		/// those values, so FieldKind == Kind.Reference is true for a ForeignKey field.
		/// </summary>
		public enum Kind
		{
			PrimaryKey          = 1,
			ForeignKey          = 2,
			TypeId              = 3,
			Revision            = 4,
			SerializedObject    = 5,
			FieldOverObject     = 6,
			ObjectOverField     = 7,
			ComplexExpression   = 9,
			// Plain value column, written from and read into the property named by ValueScript.
			Textual             = 10,
			// Value column of fixed text.
			TextFixed           = 11,
			// Integer column filled with 0.
			Integer             = 12,
			// Column the application fills, not the object.
			User                = 13,
			// Column that gets an index of its own.
			IndexedField        = 14,

			// The spellings the mappers of the parts use for the kinds above.
			ObjectKey = PrimaryKey, PrimaryKeyUU = PrimaryKey, Id = PrimaryKey, ID = PrimaryKey, Key = PrimaryKey,
			Primary = PrimaryKey, SimpleType = PrimaryKey, ComponentValue = PrimaryKey,
			Reference = ForeignKey, LinkedObject = ForeignKey, SingleRef = ForeignKey,
			ObjectType = TypeId,
			Serialized = SerializedObject, SerializationObject = SerializedObject, ExtraFieldValue = SerializedObject,
			/// <summary>
			/// Because many names share a value, Enum.ToString on a kind may print any of its
			/// aliases, so compare kinds by value rather than by their name text.
			/// </summary>
			Direct = Textual, Text = Textual, Field = Textual, Value = Textual, Data = Textual, Property = Textual,
			Standard = Textual, Unique = Textual, Other = Textual, Basic2Display = Textual, Dummy = Textual, All = Textual,
			Index = Textual, Archive = Textual, ReferenceAsString = Textual,
			Description = TextFixed,
			UserTableKey = Integer,
			DescriptionExpression = User
		}

        /// <summary>
        /// Returns FieldName, which is null until it is set.
        /// </summary>
        public override string ToString()
        {
            return FieldName;
        }

		/// <summary>
		/// Defaults: DbType.Int32, length 0, decimal digits -1, no index, not user defined, case
		/// sensitive, shown in lists. FieldName and FieldKind are not set here and keep their type
		/// defaults.
		/// </summary>
		public FieldInformation()
		{
			_Mapper				= null;
			_FieldType			= DbType.Int32;
			_MaxLength			= 0;
			_DecimalDigits		= -1;
			_HasIndex			= false;
			_IsUserDefined		= false;
			_ValueScript		= null;
			_ForeignKeyTarget	= null;
			_HideFromList		= false;
			_ColumnDescription	= null;
            _CaseInsensitive    = false;
		}

		public IMapperInformation Mapper
		{
			get { return _Mapper; }
			set { _Mapper = value; }
		}

		public DbType FieldType
		{
			get { return _FieldType; }
			set { _FieldType = value; }
		}

		public string FieldName
		{
			get { return _FieldName; }
			set { _FieldName = value; }
		}

		public int MaxLength
		{
			get { return _MaxLength; }
			set { _MaxLength = value; }
		}
	
		public int DecimalDigits
		{
			get { return _DecimalDigits; }
			set { _DecimalDigits = value; }
		}
	
		public bool HasIndex
		{
			get { return _HasIndex; }
			set { _HasIndex = value; }
		}

        public bool CaseInsensitive
        {
            get { return _CaseInsensitive; }
            set { _CaseInsensitive = value; }
        }

		public bool IsUserDefined
		{
			get { return _IsUserDefined; }
			set { _IsUserDefined = value; }
		}
	
		public string ValueScript
		{
			get { return _ValueScript; }
			set { _ValueScript = value; }
		}

		public Kind FieldKind
		{
			get
			{
				return _FieldKind;
			}

			set
			{
				_FieldKind = value;
			}
		}

		public Type ForeignKeyTarget
		{
			get
			{
				return _ForeignKeyTarget;
			}

			set
			{
				_ForeignKeyTarget = value;
			}
		}

		public bool HideFromList
		{
			get
			{
				return _HideFromList;
			}

			set
			{
				_HideFromList = value;
			}
		}

		public string ColumnDescription
		{
			get
			{
				// Falls back when the description is null or empty: with FieldName "Amount" and no
				// description it returns "Amount", and setting "" brings the fallback back.
				return string.IsNullOrEmpty(_ColumnDescription) ? _FieldName : _ColumnDescription;
			}

			set
			{
				_ColumnDescription = value;
			}
		}

		//----------------------------------------------------------------------
		// Private fields
		//----------------------------------------------------------------------
		private IMapperInformation	_Mapper;
		private DbType				_FieldType;
		private string				_FieldName;
		private int					_MaxLength;
		private int					_DecimalDigits;
		private bool				_HasIndex;
        private bool                _CaseInsensitive;
		private bool				_IsUserDefined;
		private string				_ValueScript;
		private Kind				_FieldKind;
		private Type				_ForeignKeyTarget;
		private bool				_HideFromList;
		private string				_ColumnDescription;
	}
}
