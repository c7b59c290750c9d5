/*
 * Maps Document objects to the "Document" table under Constants.DocumentTypeId.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Data;

namespace Garnodex.BaseEntities.Mappers
{
    /// <summary>
    /// DocumentMapper
    /// </summary>
    public class DocumentMapper : ObjectMapper<Document>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public DocumentMapper()
        {
            TableName = "Document";
            ObjectTypeId = Constants.DocumentTypeId;
            // The Guid Id is the only field registered, so no other Document value gets a column
            // from this mapper.
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Id, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
        }
    }
}
