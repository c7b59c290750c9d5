/*
 * Maps Aktenzeichenrueckmeldung objects to the FbAktenzeichenrueckmeldung table under
 * Constants.AktenzeichenrueckmeldungTypeId. It declares one column, a Guid primary key Id with
 * ValueScript Id.
 */
using System.Data;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Firmenbuch.Mappers
{
  public class AktenzeichenrueckmeldungMapper : ObjectMapper<Aktenzeichenrueckmeldung>
  {
    #region Constructors

    public AktenzeichenrueckmeldungMapper()
    {
      // Table information
      TableName = "FbAktenzeichenrueckmeldung";

      ObjectTypeId = Constants.AktenzeichenrueckmeldungTypeId;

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
