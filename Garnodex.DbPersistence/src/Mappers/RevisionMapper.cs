/*
 * Maps Revision objects onto the Revision table. Each row links a Session and an LxObject through
 * two indexed Guid foreign keys and carries an indexed TimeStamp. It also holds binary ObjectData
 * and a Fingerprint, and both of these are hidden from lists.
 */
using Garnodex.Infrastructure;
using System.Data;

namespace Garnodex.DbPersistence.Mappers
{
    public class RevisionMapper : SimpleObjectMapper<Revision>
    {
        public RevisionMapper()
        {
            TableName = "Revision";
            ObjectTypeId = Constants.RevisionTypeId;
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
            // TimeStamp has an index flag, so queries that order or filter revisions by time can
            // use the index.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "TimeStamp",
                FieldType = DbType.DateTime,
                HasIndex = true,
                ValueScript = "TimeStamp"
            });
            // ObjectId targets LxObject, so all revisions of one object can be found through this
            // indexed column.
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
            // Unlike LxObject's ObjectData column, which is Kind.ExtraFieldValue, this one is
            // Kind.Other with a ValueScript naming ObjectData.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "ObjectData",
                FieldType = DbType.Binary,
                HasIndex = false,
                ValueScript = "ObjectData",
                HideFromList = true
            });
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "Fingerprint",
                FieldType = DbType.Byte,
                MaxLength = 32,
                HasIndex = false,
                ValueScript = "Fingerprint",
                HideFromList = true
            });
        }
    }
}
