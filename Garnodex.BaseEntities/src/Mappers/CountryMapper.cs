/*
 * Describes how Country objects are stored: the Country table, a Guid id and three indexed text
 * columns, each added as a FieldInformation that points back to this mapper. The city and address
 * mappers link to these rows through Guid columns whose ForeignKeyTarget is Country.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Data;

namespace Garnodex.BaseEntities.Mappers
{
    /// <summary>
    /// CountryMapper
    /// </summary>
    public class CountryMapper : ObjectMapper<Country>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public CountryMapper()
        {
            TableName = "Country";
            // Taken from Constants, like the type ids of most other mappers in this namespace.
            ObjectTypeId = Constants.CountryTypeId;
            // The ISO codes are limited to their fixed widths: three characters for Iso3 and two
            // for Iso2.
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Id, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "Iso3", FieldType = DbType.String, MaxLength = 3, HasIndex = true, ValueScript = "Iso3" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "Iso2", FieldType = DbType.String, MaxLength = 2, HasIndex = true, ValueScript = "Iso2" });
            // Name is capped at 50 characters, half the 100 allowed for city names.
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "Name", FieldType = DbType.String, MaxLength = 50, HasIndex = true, ValueScript = "Name" });
        }
    }
}
