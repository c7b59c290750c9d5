/*
 * Describes how FbBeteiligter references are stored in the FbBeteiligter table under
 * Constants.FbBeteiligterRefId. It declares two indexed columns: Nachname, a string of at most 38
 * characters, and Person, a Guid.
 */
using System.Data;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Firmenbuch.Mappers
{
  public class FbBeteiligterRefInfo : ReferenceInformation<FbBeteiligter>
  {
    #region Constructors

    public FbBeteiligterRefInfo()
    {
      // Table information
      TableName = "FbBeteiligter";

      // No primary key field is declared here; FbSchriftsatzMapper attaches this class through its
      // References list.
      ObjectTypeId = Constants.FbBeteiligterRefId;

      // Properties mapping
      Fields.Add(new FieldInformation
      {
        Mapper = this,
        FieldName = "Nachname",
        FieldKind = FieldInformation.Kind.Property,
        FieldType = DbType.String,
        MaxLength = 38,
        HasIndex = true,
        ValueScript = "Nachname"
      });
      Fields.Add(new FieldInformation
      {
        Mapper = this,
        FieldName = "Person",
        FieldKind = FieldInformation.Kind.Property,
        FieldType = DbType.Guid,
        HasIndex = true,
        ValueScript = "Person"
      });
    }

    #endregion
  }
}
