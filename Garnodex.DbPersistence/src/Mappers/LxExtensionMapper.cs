/*
 * Maps LxExtension onto the LxExtension table through ObjectMapper rather than SimpleObjectMapper.
 * It declares only a Guid key and an indexed Host foreign key into LxObject, and both are hidden
 * from lists.
 */
using System;
using System.Data;
using Garnodex.DbPersistence;
using Garnodex.Infrastructure;

namespace Garnodex.DbPersistence.Mappers
{
    public class LxExtensionMapper : ObjectMapper<LxExtension>
    {
        public LxExtensionMapper()
        {
            TableName = "LxExtension";
            ObjectTypeId = Constants.LxExtensionTypeId;
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.PrimaryKeyUU,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id",
                HideFromList = true,
            });
            // Host links each extension row to an LxObject row. It is a Guid with an index flag,
            // so the extensions of one object can be found through that index.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.ForeignKey,
                FieldName = "Host",
                FieldType = DbType.Guid,
                HasIndex = true,
                ValueScript = "Host",
                ForeignKeyTarget = typeof(LxObject),
                HideFromList = true,
            });

        }
    }
}
