/*
 * Registers the LxModule table with the SimpleObjectMapper base: a Guid primary key and an indexed
 * name column. LxVersion rows refer to these rows through their Module foreign key.
 */
using Garnodex.Infrastructure;
using System.Data;

namespace Garnodex.DbPersistence.Mappers
{
    /// <summary>
    /// Maps LxModule, the module a version belongs to.
    /// </summary>
    public class LxModuleMapper : SimpleObjectMapper<LxModule>
    {
        public LxModuleMapper()
        {
            TableName = "LxModule";
            ObjectTypeId = Constants.LxModuleTypeId;
            // Id is the Guid key that the Module column of LxVersionMapper must point to, so a
            // version cannot reference a missing module.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.PrimaryKeyUU,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id"
            });
            // Name holds at most 50 characters and is indexed.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "Name",
                FieldType = DbType.String,
                MaxLength = 50,
                HasIndex = true,
                ValueScript = "Name"
            });
        }
    }
}
