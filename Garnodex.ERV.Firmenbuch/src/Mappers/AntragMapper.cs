/*
 * Maps Antrag objects to the FBAntrag table under Constants.AntragTypeId. The only column declared
 * is a Guid primary key Id with ValueScript Id.
 */
using System.Data;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Firmenbuch.Mappers
{
  public class AntragMapper : ObjectMapper<Antrag>
  {
    #region Constructors

    public AntragMapper()
    {
      // Table information
      TableName = "FBAntrag";

      ObjectTypeId = Constants.AntragTypeId;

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
