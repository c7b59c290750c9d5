/*
 * Maps FolderExtension objects to the FbFolderExtension table under
 * Constants.FolderExtensionTypeId, with a Guid primary key Id and an indexed string column Fn.
 */
using System.Data;
using Garnodex.ERV.Firmenbuch.LxExtensions;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Firmenbuch.Mappers
{
  public class FolderExtensionMapper : ObjectMapper<FolderExtension>
  {
    #region Constructors

    public FolderExtensionMapper()
    {
      // Table information
      TableName = "FbFolderExtension";

      ObjectTypeId = Constants.FolderExtensionTypeId;

      // Properties mapping
      Fields.Add(new FieldInformation
      {
        Mapper = this,
        FieldKind = FieldInformation.Kind.PrimaryKey,
        FieldName = "Id",
        FieldType = DbType.Guid,
        ValueScript = "Id"
      });
      // MaxLength 20 is declared only in this mapping; the Fn property of FolderExtension accepts
      // a string of any length.
      Fields.Add(new FieldInformation
      {
        Mapper = this,
        FieldName = "Fn",
        FieldKind = FieldInformation.Kind.Property,
        FieldType = DbType.String,
        MaxLength = 20,
        HasIndex = true,
        ValueScript = "Fn"
      });
    }

    #endregion
  }
}
