/*
 * Maps LxVersion objects onto the LxVersion table. Each row records one version of an LxModule,
 * held both as an Int32 VersionNumber and as a VersionString of up to 30 characters, with an
 * Installed time and an Active flag. Every column besides the key carries an index flag, so rows
 * can be looked up by module, number, text, install time or active state.
 */
using Garnodex.DbPersistence.Migration;
using Garnodex.Infrastructure;
using System;
using System.Data;

namespace Garnodex.DbPersistence.Mappers
{
    public class LxVersionMapper : SimpleObjectMapper<LxVersion>
    {
        public LxVersionMapper()
        {
            TableName = "LxVersion";
            ObjectTypeId = Constants.LxVersionTypeId;
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.PrimaryKeyUU,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id"
            });
            // Module is a Guid foreign key into LxModule. Its kind is ForeignKey, not Unique, so
            // several version rows may share one module.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.ForeignKey,
                FieldName = "Module",
                FieldType = DbType.Guid,
                HasIndex = true,
                ValueScript = "Module",
                ForeignKeyTarget = typeof(LxModule)
            });
            // VersionNumber and VersionString are separate columns, and nothing in these
            // definitions keeps them consistent with each other.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "VersionNumber",
                FieldType = DbType.Int32,
                HasIndex = true,
                ValueScript = "VersionNumber"
            });
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "VersionString",
                FieldType = DbType.String,
                MaxLength = 30,
                HasIndex = true,
                ValueScript = "VersionString"
            });
            // Installed is a DateTime with an index flag, so version rows can be ordered or
            // filtered by install time through the index.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "Installed",
                FieldType = DbType.DateTime,
                HasIndex = true,
                ValueScript = "Installed"
            });
            // Active is the only Boolean column among these mappers, and it is indexed like the
            // rest of this table.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "Active",
                FieldType = DbType.Boolean,
                HasIndex = true,
                ValueScript = "Active"
            });
        }
    }
}
