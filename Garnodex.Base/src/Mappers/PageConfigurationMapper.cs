/*
 * Stores PageConfiguration objects by key only. The constructor sets the table name and type id,
 * then adds a single field, and no references.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Data;

namespace Garnodex.Base.Mappers
{
    /// <summary>
    /// Maps PageConfiguration to the "PageConfiguration" table with a Guid id column only.
    /// </summary>
    public class PageConfigurationMapper : ObjectMapper<PageConfiguration>
    {
        public PageConfigurationMapper()
        {
            TableName = "PageConfiguration";
            ObjectTypeId = Constants.PageConfigurationTypeId;
            
            // Mapper = this links the field back to its owning mapper, as in the other mappers.
            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Id,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id",
            });
        }
    }
}
