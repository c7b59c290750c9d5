/*
 * Maps FbSchriftsatz objects to the FBSchriftsatz table with a Guid primary key Id.
 */
using System.Data;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Firmenbuch.Mappers
{
  public class FbSchriftsatzMapper : ObjectMapper<FbSchriftsatz>
  {
    #region Constructors

    public FbSchriftsatzMapper()
    {
      // Table information
      TableName = "FBSchriftsatz";

      ObjectTypeId = Constants.FbSchriftsatzTypeId;

      // Properties mapping
      Fields.Add(new FieldInformation
      {
        Mapper = this,
        FieldKind = FieldInformation.Kind.PrimaryKey,
        FieldName = "Id",
        FieldType = DbType.Guid,
        ValueScript = "Id"
      });
      // The reference uses ValueScript FbBeteiligte and is stored with the Nachname and Person
      // columns that FbBeteiligterRefInfo declares. Mapper is set to this mapper, the same as for
      // the key field.
      References.Add(new FbBeteiligterRefInfo
      {
        Mapper = this,
        ValueScript = "FbBeteiligte"
      });
    }

    #endregion
  }
}
