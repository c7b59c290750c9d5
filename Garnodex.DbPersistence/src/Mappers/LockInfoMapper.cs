/*
 * Describes the LockInfo table. The constructor sets the table name and type id, then lists four
 * columns in order: a Guid key, two indexed Guid foreign keys and an integer Counter. The Session
 * key targets Session and the ObjectId key targets LxObject, so each row links one session to one
 * object.
 */
using Garnodex.Infrastructure;
using System.Data;

namespace Garnodex.DbPersistence.Mappers
{
    public class LockInfoMapper : SimpleObjectMapper<LockInfo>
    {
        public LockInfoMapper()
        {
            TableName = "LockInfo";
            ObjectTypeId = Constants.LockInfoTypeId;
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.PrimaryKeyUU,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id"
            });
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.ForeignKey,
                FieldName = "Session",
                FieldType = DbType.Guid,
                HasIndex = true,
                ValueScript = "Session",
                ForeignKeyTarget = typeof(Session)
            });
            // ObjectId targets LxObject itself rather than a narrower type, so any row kept by
            // LxObjectMapper can be referenced here.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.ForeignKey,
                FieldName = "ObjectId",
                FieldType = DbType.Guid,
                HasIndex = true,
                ValueScript = "ObjectId",
                ForeignKeyTarget = typeof(LxObject)
            });
            // Counter is a plain Int32 with no index, bound through a ValueScript of the same
            // name.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "Counter",
                FieldType = DbType.Int32,
                HasIndex = false,
                ValueScript = "Counter"
            });
        }
    }
}
