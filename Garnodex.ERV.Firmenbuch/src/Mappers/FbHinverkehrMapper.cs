/*
 * Maps FbHinverkehr objects to the FBHinverkehr table under Constants.FbHinverkehrTypeId. The only
 * column declared is a Guid primary key Id with ValueScript Id.
 */
using System.Data;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Firmenbuch.Mappers
{
  public class FbHinverkehrMapper : ObjectMapper<FbHinverkehr>
  {
    #region Constructors

    public FbHinverkehrMapper()
    {
      // Table information
      TableName = "FBHinverkehr";

      ObjectTypeId = Constants.FbHinverkehrTypeId;

      // Properties mapping
      Fields.Add(new FieldInformation
      {
        Mapper = this,
        FieldKind = FieldInformation.Kind.PrimaryKey,
        FieldName = "Id",
        FieldType = DbType.Guid,
        ValueScript = "Id"
      });
    }

    #endregion
  }
}
