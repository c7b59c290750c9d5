/*
 * Maps Zahlung objects to the FbZahlung table under Constants.ZahlungTypeId. The only column
 * declared is a Guid primary key Id with ValueScript Id.
 */
using System.Data;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Firmenbuch.Mappers
{
  public class ZahlungMapper : ObjectMapper<Zahlung>
  {
    #region Constructors

    public ZahlungMapper()
    {
      // Table information
      TableName = "FbZahlung";

      ObjectTypeId = Constants.ZahlungTypeId;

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
