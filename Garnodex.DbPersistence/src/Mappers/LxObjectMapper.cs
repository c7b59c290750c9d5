/*
 * Describes the LxObject table that other mappers reference: LockInfo, Revision, LxExtension and
 * this table's own Owner column all name LxObject as their ForeignKeyTarget. The constructor fills
 * Fields in order with key, type, name, state, owner, binary data, user, group, rights, comment
 * and modification columns. Two entries have no ValueScript: ObjectType of Kind.ObjectType and
 * ObjectData of Kind.ExtraFieldValue. ObjectName, Comment and LastModificationDate take a
 * ColumnDescription from the DbRes resource class, and these three are the only columns not hidden
 * from lists.
 */
using System;
using System.Data;
using Garnodex.DbPersistence;
using Garnodex.Infrastructure;

namespace Garnodex.DbPersistence.Mappers
{
    using Garnodex.Infrastructure.FieldTypes;
    using Resources;

    public class LxObjectMapper : ObjectMapper<LxObject>
    {
        public LxObjectMapper()
        {
            TableName = "LxObject";
            ObjectTypeId = Constants.LxObjectTypeId;
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.PrimaryKeyUU,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id",
                HideFromList = true,
            });
            // ObjectType is an indexed Int32 column of Kind.ObjectType. No ValueScript is given,
            // so nothing here names a member that supplies its value.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.ObjectType,
                FieldName = "ObjectType",
                FieldType = DbType.Int32,
                HasIndex = true,
                HideFromList = true,
            });
            // ObjectName is Kind.Unique with an index flag and room for 150 characters. It is the
            // only column in these mappers flagged CaseInsensitive.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Unique,
                FieldName = "ObjectName",
                FieldType = DbType.String,
                MaxLength = 150,
                HasIndex = true,
                CaseInsensitive = true,
                ValueScript = "ObjectName",
                ColumnDescription = DbRes.FieldDescObjectName,
            });
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "ObjectState",
                FieldType = DbType.Int32,
                HasIndex = true,
                ValueScript = "ObjectState",
                HideFromList = true,
            });
            // Owner is a self reference: the Guid points at another row of this same LxObject
            // table.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.ForeignKey,
                FieldName = "Owner",
                FieldType = DbType.Guid,
                HasIndex = true,
                ValueScript = "Owner",
                ForeignKeyTarget = typeof(LxObject),
                HideFromList = true,
            });
            // ObjectData holds binary content under Kind.ExtraFieldValue. Unlike the ObjectData
            // column in RevisionMapper, it has no ValueScript.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.ExtraFieldValue,
                FieldName = "ObjectData",
                FieldType = DbType.Binary,
                HasIndex = false,
                HideFromList = true,
            });
            // User, Group and Rights are plain columns with no index and no ForeignKeyTarget, so
            // nothing in these definitions ties User or Group to another table.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "User",
                FieldType = DbType.Guid,
                HasIndex = false,
                ValueScript = "User",
                HideFromList = true,
            });
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "Group",
                FieldType = DbType.Guid,
                HasIndex = false,
                ValueScript = "Group",
                HideFromList = true,
            });
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "Rights",
                FieldType = DbType.Int32,
                HasIndex = false,
                ValueScript = "Rights",
                HideFromList = true,
            });
            // Comment allows 255 characters and stays visible in lists. Its label comes from
            // DbRes.CommentFieldDesc.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "Comment",
                FieldType = DbType.String,
                MaxLength = 255,
                ValueScript = "Comment",
                ColumnDescription = DbRes.CommentFieldDesc,
            });
            // LastModificationDate, LastUser and AdditionalStates are declared Kind.Unique, the
            // same kind as ObjectName. Of these three, only LastModificationDate is shown in
            // lists, and AdditionalStates has no index flag.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Unique,
                FieldName = "LastModificationDate",
                FieldType = DbType.DateTime,
                HasIndex = true,
                ValueScript = "LastModificationDate",
                ColumnDescription = DbRes.LastModificationDateFieldDesc,
            });
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Unique,
                FieldName = "LastUser",
                FieldType = DbType.Guid,
                HasIndex = true,
                ValueScript = "LastUser",
                HideFromList = true,
            });
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Unique,
                FieldName = "AdditionalStates",
                FieldType = DbType.Int32,
                HasIndex = false,
                ValueScript = "AdditionalStates",
                HideFromList = true,
            });
        }
    }
}
