/*
 * Describes the PersonRegisters table behind the register entries of a Person. It holds an indexed
 * Int32 Kind and an indexed Number string of up to 100 characters, and unlike the object mappers
 * it declares no key field of its own.
 */
using System.Data;
using Garnodex.Infrastructure;

namespace Garnodex.BaseEntities.Mappers
{
  public class RegistersRefInfo : ReferenceInformation<RegisterEntry>
  {
    public RegistersRefInfo()
    {
      TableName = "PersonRegisters";
      ObjectTypeId = Constants.RegistersPersonRefId;
      Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Kind", FieldKind = FieldInformation.Kind.Field, FieldType = DbType.Int32, HasIndex = true, ValueScript = "Kind" });
      Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Number", FieldKind = FieldInformation.Kind.Field, FieldType = DbType.String, MaxLength = 100, HasIndex = true, ValueScript = "Number" });
    }
  }
}
