/*
 * Base mapper that takes its table name and object type id from the constructor arguments and
 * declares a single field, a Guid primary key Id hidden from lists. None of the subclasses shown
 * here add any other field.
 */
using System;
using System.Data;

using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.CRIF.Mapper
{
    public class CrifGenericMapper<T> : ObjectMapper<T>
        where T : LxObject
    {
        public CrifGenericMapper(string tablename, int typeid)
        {
            this.TableName = tablename;
            this.ObjectTypeId = typeid;

            this.Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.PrimaryKey, FieldName = "Id", FieldType = System.Data.DbType.Guid, ValueScript = "Id", HideFromList = true });
        }
    }
}
