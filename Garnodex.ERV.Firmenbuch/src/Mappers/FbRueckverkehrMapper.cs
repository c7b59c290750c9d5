/*
 * Maps FbRueckverkehr objects to the FBRueckverkehr table under Constants.FbRueckverkehrTypeId.
 * The only column declared is a Guid primary key Id with ValueScript Id.
 */
using System.Data;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Firmenbuch.Mappers
{
  public class FbRueckverkehrMapper : ObjectMapper<FbRueckverkehr>
  {
    #region Constructors

    public FbRueckverkehrMapper()
    {
      // Table information
      TableName = "FBRueckverkehr";

      ObjectTypeId = Constants.FbRueckverkehrTypeId;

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
