/*
 * Maps PolitischeGemeinde objects to their table using only a Guid key and one unindexed Int32
 * member named Dummy. Dummy is declared as Kind.Property rather than Kind.Field.
 */
using System.Data;
using Garnodex.Infrastructure;

namespace Garnodex.BaseEntities.Mappers
{
  public class PolitischeGemeindeMapper : ObjectMapper<PolitischeGemeinde>
  {
    public PolitischeGemeindeMapper()
    {
      TableName = "PolitischeGemeinde";
      ObjectTypeId = Constants.PolitischeGemeindeTypeId;
      Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Key, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
      Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Property, FieldName = "Dummy", FieldType = DbType.Int32, HasIndex = false, ValueScript = "Dummy" });
    }
  }
}
