/*
 * Maps Verwaltungseinheit objects with a Number of up to five characters, a Name, and two Guid
 * references. NextLevel points to another Verwaltungseinheit, and Court points to a
 * Justizdienststelle.
 */
using System.Data;
using Garnodex.Infrastructure;

namespace Garnodex.BaseEntities.Mappers
{
	public class VerwaltungseinheitMapper : ObjectMapper<Verwaltungseinheit>
	{
    public VerwaltungseinheitMapper()
    {
      TableName = "Verwaltungseinheit";
      ObjectTypeId = Constants.VerwaltungseinheitTypeId;
      Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Key, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
      Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Property, FieldName = "Number", FieldType = DbType.String, MaxLength = 5, HasIndex = true, ValueScript = "Number" });
      Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Property, FieldName = "Name", FieldType = DbType.String, MaxLength = 50, HasIndex = true, ValueScript = "Name" });
			// The foreign key targets the same type, so units link to one another in a
			// self-referencing chain through this column.
			Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.SingleRef, FieldName = "NextLevel", FieldType = DbType.Guid, HasIndex = true, ValueScript = "NextLevel", ForeignKeyTarget = typeof( Verwaltungseinheit ) });
			Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.SingleRef, FieldName = "Court", FieldType = DbType.Guid, HasIndex = true, ValueScript = "Court", ForeignKeyTarget = typeof(Justizdienststelle)});
    }
  }
}
