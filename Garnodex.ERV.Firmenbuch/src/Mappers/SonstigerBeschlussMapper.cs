/*
 * Maps SonstigerBeschluss objects to the FbSonstigerBeschluss table under
 * Constants.SonstigerBeschlussTypeId. The only column declared is a Guid primary key Id with
 * ValueScript Id.
 */
using System.Data;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Firmenbuch.Mappers
{
  public class SonstigerBeschlussMapper : ObjectMapper<SonstigerBeschluss>
  {
    #region Constructors

    public SonstigerBeschlussMapper()
    {
      // Table information
      TableName = "FbSonstigerBeschluss";

      ObjectTypeId = Constants.SonstigerBeschlussTypeId;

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
