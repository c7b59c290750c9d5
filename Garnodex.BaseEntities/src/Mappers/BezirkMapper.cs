/*
 * Maps Bezirk objects to the "Bezirk" table under Constants.BezirkTypeId. It registers a Guid Id
 * column and a single unindexed Int32 field of kind Dummy.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Data;

namespace Garnodex.BaseEntities.Mappers
{
    /// <summary>
    /// BezirkMapper
    /// </summary>
    public class BezirkMapper : ObjectMapper<Bezirk>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public BezirkMapper()
        {
            TableName = "Bezirk";
            ObjectTypeId = Constants.BezirkTypeId;
            // The Id-kind field names the Guid key column, filled from the object's Id value.
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Id, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "Dummy", FieldType = DbType.Int32, HasIndex = false, ValueScript = "Dummy" });
        }
    }
}
