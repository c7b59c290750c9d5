/*
 * Maps Ortschaft objects to the "Ortschaft" table under Constants.OrtschaftTypeId. It registers
 * only a Guid key field of kind Id and an unindexed Int32 field named Dummy of kind Dummy.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Data;

namespace Garnodex.BaseEntities.Mappers
{
    /// <summary>
    /// OrtschaftMapper
    /// </summary>
    public class OrtschaftMapper : ObjectMapper<Ortschaft>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OrtschaftMapper()
        {
            TableName = "Ortschaft";
            ObjectTypeId = Constants.OrtschaftTypeId;
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Id, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "Dummy", FieldType = DbType.Int32, HasIndex = false, ValueScript = "Dummy" });
        }
    }
}
