/*
 * Maps Postleitzahl objects to the Postleitzahl table with a key, a Plz of up to four characters,
 * a Bestimmungsort, a PlzTyp and a reference to an Ortschaft. AddressLogic.GetZip loads these
 * objects and uses their ObjectName in address display names.
 */
using System.Data;
using Garnodex.Infrastructure;

namespace Garnodex.BaseEntities.Mappers
{
	public class PostleitzahlMapper : ObjectMapper<Postleitzahl>
	{
    public PostleitzahlMapper()
    {
      TableName = "Postleitzahl";
      ObjectTypeId = Constants.PostleitzahlTypeId;
			Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Key, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
      Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Property, FieldName = "Plz", FieldType = DbType.String, MaxLength = 4, HasIndex = true, ValueScript = "Plz" });
      Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Property, FieldName = "Bestimmungsort", FieldType = DbType.String, MaxLength = 50, HasIndex = true, ValueScript = "Bestimmungsort" });
			Fields.Add(new FieldInformation() { Mapper = this, FieldName = "PlzTyp", FieldKind = FieldInformation.Kind.Field, FieldType = DbType.String, MaxLength = 20, HasIndex = true, ValueScript = "PlzTyp" });
			// Ortschaft is a SingleRef stored as a Guid with a foreign key to the Ortschaft type,
			// so each postal code points to one Ortschaft.
			Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.SingleRef, FieldName = "Ortschaft", FieldType = DbType.Guid, HasIndex = true, ValueScript = "Ortschaft", ForeignKeyTarget = typeof(Ortschaft) });
		}
  }
}
