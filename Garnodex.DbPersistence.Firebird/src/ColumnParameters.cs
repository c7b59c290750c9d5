/*
 * Maps a field description's DbType onto a Firebird column type and renders it as the type part of
 * a column definition. FromFieldInformation first sets every numeric attribute to -1 and every
 * string to null, then fills in only what the chosen type needs. SqlSyntax appends each part whose
 * value is non-negative or non-empty, so -1 and null both mean "not set". The Boolean mapping
 * depends on the server's major version, and the DbTypes listed in the last group throw.
 */
namespace Garnodex.DbPersistence.Firebird
{
	using System;
	using System.Data;
	using Garnodex.Infrastructure;

    internal class ColumnParameters
    {
        /// <summary>
        /// Instances come only from FromFieldInformation, which sets up the -1 values that
        /// SqlSyntax relies on.
        /// </summary>
        private ColumnParameters() {}

	    public string DataType { get; set; }
	    public short SubType { get; set; }
	    public int ColumnSize { get; set; }
	    public int NumericPrecision { get; set; }
	    public int NumericScale { get; set; }
	    public string CharacterSetName { get; set; }
		public string Description { get; set; }

	    public string SqlSyntax
	    {
		    get
		    {
				// Parts are added in this order: type, sub_type, size, precision and scale, then
				// charset. For example, a String with MaxLength 100 gives "varchar(100) CHARACTER
				// SET UTF8", and a Guid gives "char(16) CHARACTER SET OCTETS".
				String sql = String.Format("{0}", DataType);
				// A SubType of 0 is a real value, so Binary yields "blob sub_type 0"; that is why
				// the test is >= 0.
				if (this.SubType >= 0)
					sql = String.Format("{0} sub_type {1}", sql, SubType);
				if (ColumnSize >= 0)
				{
					sql = String.Format("{0}({1})", sql, ColumnSize);
				}
				// Precision and scale are written only as a pair, and only Decimal sets both.
				if (NumericPrecision >= 0 && NumericScale >= 0)
				{
					sql = String.Format("{0}({1},{2})", sql, NumericPrecision, NumericScale);
				}
				if (!String.IsNullOrEmpty(this.CharacterSetName))
				{
					sql = String.Format("{0} CHARACTER SET {1}", sql, this.CharacterSetName);
				}
				return sql;
		    }
	    }

		public static ColumnParameters FromFieldInformation(FieldInformation fi, Version fbVersion)
		{
			ColumnParameters result = new ColumnParameters();
			result.DataType = null;
			result.SubType = -1;
			result.ColumnSize = -1;
			result.NumericPrecision = -1;
			result.NumericScale = -1;
			result.CharacterSetName = null;
			result.Description = null;
			// Types that reach the empty default case leave DataType null.
			switch (fi.FieldType)
			{
				case DbType.Guid:
					result.DataType = "char";
					result.ColumnSize = 16;
					result.CharacterSetName = "OCTETS";
					// Guid is the only case that sets Description.
					result.Description = "#GUID#";
					break;

				case DbType.String:
					// A length of 0 or less, or above 4000, becomes an unsized UTF8 text blob. For
					// example, MaxLength 5000 gives "blob sub_type 1 CHARACTER SET UTF8".
					if (fi.MaxLength <= 0 || fi.MaxLength > 4000)
					{
						result.DataType = "blob";
						result.SubType = 1;
						result.CharacterSetName = "UTF8";
					}
					else
					{
						result.DataType = "varchar";
						result.ColumnSize = fi.MaxLength;
						result.CharacterSetName = "UTF8";
					}
					break;

				case DbType.Int16:
					result.DataType = "smallint";
					break;

				case DbType.Int32:
					result.DataType = "integer";
					break;

				case DbType.Int64:
					result.DataType = "bigint";
					break;

				case DbType.Boolean:
					// Major 2 stores flags as smallint, major 1 throws, and any other major,
					// including 3 and higher, uses the native boolean type.
					switch (fbVersion.Major)
					{
						case 1:
							throw new Exception("Unknown Firebird Version 1 not supported");
						case 2:
							result.DataType = "smallint";
							break;
						default:
							result.DataType = "boolean";
							break;
					}
					break;

				case DbType.Binary:
					result.DataType = "blob";
					result.SubType = 0;
					break;

				case DbType.DateTime:
					result.DataType = "timestamp";
					break;

				case DbType.Date:
					result.DataType = "date";
					break;

				case DbType.Time:
					result.DataType = "time";
					break;

				case DbType.Single:
					result.DataType = "float";
					break;

				case DbType.Double:
					result.DataType = "double precision";
					break;

				case DbType.StringFixedLength:
					result.DataType = "char";
					result.ColumnSize = fi.MaxLength;
					result.CharacterSetName = "UTF8";
					break;

				case DbType.Byte:
					result.DataType = "char";
					result.ColumnSize = fi.MaxLength;
					result.CharacterSetName = "OCTETS";
					break;

				case DbType.Decimal:
					result.DataType = "decimal";
					// If no sizes are given (MaxLength 0, DecimalDigits -1), the result is
					// "decimal(18,4)". A DecimalDigits of 0 is kept as 0.
					result.NumericPrecision = fi.MaxLength > 0 ? fi.MaxLength : 18;
					result.NumericScale = fi.DecimalDigits >= 0 ? fi.DecimalDigits : 4;
					break;

				case DbType.AnsiString:
					result.DataType = "varchar";
					result.ColumnSize = fi.MaxLength;
					result.CharacterSetName = "NONE";
					break;
				case DbType.AnsiStringFixedLength:
					result.DataType = "char";
					result.ColumnSize = fi.MaxLength;
					result.CharacterSetName = "NONE";
					break;
				// Each DbType in this group throws and produces no column.
				case DbType.Currency:
				case DbType.Object:
				case DbType.SByte:
				case DbType.UInt16:
				case DbType.UInt32:
				case DbType.UInt64:
				case DbType.VarNumeric:
				case DbType.Xml:
				case DbType.DateTime2:
				case DbType.DateTimeOffset:
					throw new NotImplementedException(
						String.Format("DBType {0} is not supported", fi.FieldType));
				default:
					break;
			}

			return result;
		}
    }
}
