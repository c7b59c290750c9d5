/*
 * Describes how Address values are stored as references in the "Addresses" table. The constructor
 * sets the table name and reference type id, then registers five column descriptions, each with a
 * database type, optional length, index flag and value script. Unlike the ObjectMapper subclasses,
 * it adds no Id-kind field of its own.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Data;

namespace Garnodex.BaseEntities.Mappers
{
    /// <summary>
    /// AddressesRefInfo
    /// </summary>
    public class AddressesRefInfo : ReferenceInformation<Address>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public AddressesRefInfo()
        {
            TableName = "Addresses";
            ObjectTypeId = Constants.AddressesPersonRefId;
            // Street and Number are plain string columns capped at 50 and 20 characters, and
            // neither is indexed.
            Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Street", FieldKind = FieldInformation.Kind.Basic2Display, FieldType = DbType.String, MaxLength = 50, HasIndex = false, ValueScript = "Street" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Number", FieldKind = FieldInformation.Kind.Basic2Display, FieldType = DbType.String, MaxLength = 20, HasIndex = false, ValueScript = "Number" });
            // Zip and Country are stored as indexed Guid columns that point to Postleitzahl and
            // Country rows through ForeignKeyTarget. Zip is not kept as text here.
            Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Zip", FieldKind = FieldInformation.Kind.LinkedObject, FieldType = DbType.Guid, HasIndex = true, ValueScript = "Zip", ForeignKeyTarget = typeof(Postleitzahl) });
            Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Country", FieldKind = FieldInformation.Kind.LinkedObject, FieldType = DbType.Guid, HasIndex = true, ValueScript = "Country", ForeignKeyTarget = typeof(Country) });
            // Location is the only indexed string column in this table.
            Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Location", FieldKind = FieldInformation.Kind.Basic2Display, FieldType = DbType.String, MaxLength = 50, HasIndex = true, ValueScript = "Location" });
        }
    }
}
