/*
 * Declares how Person objects map to the Person table. It defines a Guid key and indexed columns
 * for name, given name, birth date, match code and kind, plus four reference collections for
 * addresses, telephone numbers, register entries and internet addresses. Each FieldInformation
 * links a column to the member named in its ValueScript and points back to this mapper. GivenName
 * and DateOfBirth take their column descriptions from resources.
 */
using System.Data;
using Garnodex.BaseEntities.Resources;
using Garnodex.Infrastructure;

namespace Garnodex.BaseEntities.Mappers
{
  public class PersonMapper : ObjectMapper<Person>
  {
    public PersonMapper()
    {
      TableName = "Person";
      ObjectTypeId = Constants.PersonTypeId;
      Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Key, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
      Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Name", FieldKind = FieldInformation.Kind.Field, FieldType = DbType.String, HasIndex = true, MaxLength = 100, ValueScript = "Name" });
      Fields.Add(new FieldInformation() { Mapper = this, FieldName = "GivenName", FieldKind = FieldInformation.Kind.Field, FieldType = DbType.String, HasIndex = true, MaxLength = 50, ValueScript = "GivenName",
                                          ColumnDescription = BaseEntitiesRes.FieldDescGivenName });
      Fields.Add(new FieldInformation() { Mapper = this, FieldName = "DateOfBirth", FieldKind = FieldInformation.Kind.Field, FieldType = DbType.Date, HasIndex = true, ValueScript = "DateOfBirth",
                                          ColumnDescription = BaseEntitiesRes.FieldDescDateOfBirth });
      // MatchCodeName is declared as DbType.Byte with MaxLength 32, and it and Kind are hidden
      // from lists.
      Fields.Add(new FieldInformation() { Mapper = this, FieldName = "MatchCodeName", FieldKind = FieldInformation.Kind.Field, FieldType = DbType.Byte, MaxLength = 32, HasIndex = true, HideFromList = true,
                                          ValueScript = "MatchCodeName" });
      Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Kind", FieldKind = FieldInformation.Kind.Field, FieldType = DbType.Int32, HasIndex = true, HideFromList = true, ValueScript = "Kind" });

      // Each reference class defines its own table and fields, e.g. RegistersRefInfo uses the
      // PersonRegisters table with Kind and Number columns.
      References.Add(new AddressesRefInfo { Mapper = this, ValueScript = "Addresses" });
      References.Add(new TelephoneNumbersRefInfo { Mapper = this, ValueScript = "TelephoneNumbers" });
      References.Add(new RegistersRefInfo { Mapper = this, ValueScript = "RegisterEntries" });
      References.Add(new InternetAddressesRefInfo { Mapper = this, ValueScript = "InternetAddresses" });
    }
  }
}
