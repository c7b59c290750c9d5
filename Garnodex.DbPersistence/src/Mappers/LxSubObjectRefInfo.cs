/*
 * Describes the columns of a reference to an LxSubObject through ReferenceInformation. TableName
 * is set to null, so this definition names no table of its own. It holds a Guid key, an indexed
 * ReferenceType of Kind.ObjectType, an indexed ObjectId foreign key and a Position, all hidden
 * from lists.
 */
using System;
using System.Data;
using Garnodex.DbPersistence;
using Garnodex.Infrastructure;

namespace Garnodex.DbPersistence.Mappers
{
    public class LxSubObjectRefInfo : ReferenceInformation<LxSubObject>
    {
        public LxSubObjectRefInfo()
        {
            TableName = null;
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.PrimaryKeyUU,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id",
                HideFromList = true,
            });
            // ReferenceType has the same Kind.ObjectType as LxObject's ObjectType column, but here
            // a ValueScript is set.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.ObjectType,
                FieldName = "ReferenceType",
                FieldType = DbType.Int32,
                HasIndex = true,
                ValueScript = "ReferenceType",
                HideFromList = true,
            });
            // ObjectId is a ForeignKey with no ForeignKeyTarget, unlike the foreign keys in the
            // mappers above.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.ForeignKey,
                FieldName = "ObjectId",
                FieldType = DbType.Guid,
                HasIndex = true,
                ValueScript = "ObjectId",
                HideFromList = true,
            });
            // Position is an Int32 of Kind.Unique with no index flag.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Unique,
                FieldName = "Position",
                FieldType = DbType.Int32,
                ValueScript = "Position",
                HideFromList = true,
            });

        }
    }
}
