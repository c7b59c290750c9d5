/*
 * Maps Folder objects to the Folder table, with a Guid id and an indexed Name column of up to 100
 * characters.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Data;

namespace Garnodex.BaseEntities.Mappers
{
    /// <summary>
    /// FolderMapper
    /// </summary>
    public class FolderMapper : ObjectMapper<Folder>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public FolderMapper()
        {
            TableName = "Folder";
            // Unlike the other mappers here, the type id comes from GarnodexBaseConsts rather than
            // Constants.
            ObjectTypeId = Garnodex.Base.GarnodexBaseConsts.FolderTypeId;
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Id, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
            // Name is indexed for lookups but hidden from list views.
            Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Name", FieldKind = FieldInformation.Kind.Basic2Display, FieldType = DbType.String, HasIndex = true, MaxLength = 100, ValueScript = "Name", HideFromList = true });
        }
    }
}
