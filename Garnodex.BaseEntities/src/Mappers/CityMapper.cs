/*
 * Maps City objects to the "City" table. It registers a Guid key, indexed Zip and Name strings,
 * indexed Guid links to Commune and Country, and an indexed Int32 Position. Every column except
 * the key is flagged for an index.
 */
using System.Data;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.BaseEntities.Mappers
{
    /// <summary>
    /// CityMapper
    /// </summary>
    public class CityMapper : ObjectMapper<City>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public CityMapper()
        {
            TableName = "City";
            ObjectTypeId = Constants.CityTypeId;
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Id, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
            // Zip is stored here as a string of up to 20 characters, while AddressesRefInfo stores
            // Zip as a Guid link to Postleitzahl.
            Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Zip", FieldKind = FieldInformation.Kind.Basic2Display, FieldType = DbType.String, HasIndex = true, MaxLength = 20, ValueScript = "Zip" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Name", FieldKind = FieldInformation.Kind.Basic2Display, FieldType = DbType.String, HasIndex = true, MaxLength = 100, ValueScript = "Name" });
            // Commune and Country hold Guid keys of the target rows named in ForeignKeyTarget.
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.LinkedObject, FieldName = "Commune", FieldType = DbType.Guid, HasIndex = true, ValueScript = "Commune", ForeignKeyTarget = typeof(Commune) });
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.LinkedObject, FieldName = "Country", FieldType = DbType.Guid, HasIndex = true, ValueScript = "Country", ForeignKeyTarget = typeof(Country) });
            // Position is an Int32 of kind Basic2Display, so it is not a string like the other
            // display fields.
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Basic2Display, FieldName = "Position", FieldType = DbType.Int32, HasIndex = true, ValueScript = "Position" });
        }
    }
}
