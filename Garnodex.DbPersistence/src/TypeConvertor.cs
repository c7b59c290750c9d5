/*
 * Maps CLR types used in persisted fields to ADO.NET DbType values in both directions through one
 * dictionary built on first access. Nullable forms map to the same DbType as their underlying
 * type, LxId maps to Guid, and both lookups throw for an unmapped input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Linq;
using Garnodex.Infrastructure.FieldTypes;
 


namespace Garnodex.DbPersistence
{
  public static class TypeConvertor
  {
    /// <summary>
    /// Filled lazily by the Types getter; reading the field directly before that returns null.
    /// </summary>
    static Dictionary<Type, DbType> _Types;

    public static Dictionary<Type, DbType> Types
    {
      get
      {
        if(_Types == null)
        {
          _Types = new Dictionary<Type, DbType>();
          _Types[typeof(Byte)] = DbType.Byte;
          _Types[typeof(SByte)] = DbType.SByte;
          _Types[typeof(Int16)] = DbType.Int16;
          _Types[typeof(UInt16)] = DbType.UInt16;
          _Types[typeof(Int32)] = DbType.Int32;
          _Types[typeof(UInt32)] = DbType.UInt32;
          _Types[typeof(Int64)] = DbType.Int64;
          _Types[typeof(UInt64)] = DbType.UInt64;
          _Types[typeof(Single)] = DbType.Single;
          _Types[typeof(Double)] = DbType.Double;
          _Types[typeof(Decimal)] = DbType.Decimal;
          _Types[typeof(Boolean)] = DbType.Boolean;
          _Types[typeof(String)] = DbType.String;
          _Types[typeof(Char)] = DbType.StringFixedLength;
          _Types[typeof(Guid)] = DbType.Guid;
          _Types[typeof(DateTime)] = DbType.DateTime;
          _Types[typeof(DateTimeOffset)] = DbType.DateTimeOffset;
          // Byte[] maps to DbType.Byte, while the Binary type maps to DbType.Binary.
          _Types[typeof(Byte[])] = DbType.Byte;
          _Types[typeof(Byte?)] = DbType.Byte;
          _Types[typeof(SByte?)] = DbType.SByte;
          _Types[typeof(Int16?)] = DbType.Int16;
          _Types[typeof(UInt16?)] = DbType.UInt16;
          _Types[typeof(Int32?)] = DbType.Int32;
          _Types[typeof(UInt32?)] = DbType.UInt32;
          _Types[typeof(Int64?)] = DbType.Int64;
          _Types[typeof(UInt64?)] = DbType.UInt64;
          _Types[typeof(Single?)] = DbType.Single;
          _Types[typeof(Double?)] = DbType.Double;
          _Types[typeof(Decimal?)] = DbType.Decimal;
          _Types[typeof(Boolean?)] = DbType.Boolean;
          _Types[typeof(Char?)] = DbType.StringFixedLength;
          _Types[typeof(Guid?)] = DbType.Guid;
          _Types[typeof(DateTime?)] = DbType.DateTime;
          _Types[typeof(DateTimeOffset?)] = DbType.DateTimeOffset;
          _Types[typeof(LxId)] = DbType.Guid;
          _Types[typeof(Binary)] = DbType.Binary;
        }

        return _Types;
      }
    }

    /// <summary>
    /// Several keys share a DbType: Byte, Byte[] and Byte? all map to DbType.Byte. The result is
    /// therefore the first matching entry in the dictionary's enumeration. A DbType that is not
    /// present, such as DbType.Xml, throws.
    /// </summary>
    public static Type GetTypeFromDbType(DbType dbType)
    {
      if(Types.ContainsValue(dbType))
      {
        return Types.Where(a => a.Value == dbType).FirstOrDefault().Key;
      }

      throw new ArgumentNullException($"Unknown DbType '{dbType}'");
    }

    /// <summary>
    /// Matches the exact type only, so a type that is not listed, including enums and subclasses,
    /// throws.
    /// </summary>
    public static DbType GetDbTypeFromType(Type type)
    {
      if(Types.ContainsKey(type))
      {
        return Types[type];
      }

      throw new ArgumentNullException($"Unknown Type '{type}'");
    }
  }
}
