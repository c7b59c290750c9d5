/*
 * Maps Bundesland objects to the "Bundesland" table under Constants.BundeslandTypeId. It declares
 * only a Guid key field of kind Id and one unindexed Int32 field named Dummy of kind Dummy.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Data;

namespace Garnodex.BaseEntities.Mappers
{
    /// <summary>
    /// BundeslandMapper
    /// </summary>
    public class BundeslandMapper : ObjectMapper<Bundesland>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public BundeslandMapper()
        {
            TableName = "Bundesland";
            ObjectTypeId = Constants.BundeslandTypeId;
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Id, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "Dummy", FieldType = DbType.Int32, HasIndex = false, ValueScript = "Dummy" });
        }
    }
}
