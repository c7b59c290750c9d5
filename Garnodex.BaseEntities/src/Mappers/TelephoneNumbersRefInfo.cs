/*
 * Describes the TelephoneNumbers table behind a Person's telephone numbers, storing only an
 * indexed Number string of up to 30 characters.
 */
using System.Data;
using Garnodex.Infrastructure;

namespace Garnodex.BaseEntities.Mappers
{
  public class TelephoneNumbersRefInfo : ReferenceInformation<TelephoneNumber>
  {
    public TelephoneNumbersRefInfo()
    {
      TableName = "TelephoneNumbers";
      ObjectTypeId = Constants.TelphoneNumbersPersonRefId;
      Fields.Add(new FieldInformation { Mapper = this, FieldName = "Number", FieldKind = FieldInformation.Kind.Field, FieldType = DbType.String, MaxLength = 30, HasIndex = true, ValueScript = "Number" });
    }
  }
}
