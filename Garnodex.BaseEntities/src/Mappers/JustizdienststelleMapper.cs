/*
 * Maps Justizdienststelle objects to the "Justizdienststelle" table. Besides the Guid key, it
 * registers a three-character Number, an Int32 type field, a DateTime, an Int64 and two Guid
 * links. AppellateCourt and Successor both point back to Justizdienststelle rows, so the table
 * links to itself. Every field except the key is indexed.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Data;

namespace Garnodex.BaseEntities.Mappers
{
    /// <summary>
    /// JustizdienststelleMapper
    /// </summary>
    public class JustizdienststelleMapper : ObjectMapper<Justizdienststelle>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public JustizdienststelleMapper()
        {
            TableName = "Justizdienststelle";
            ObjectTypeId = Constants.JustizdienststelleTypeId;
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Id, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
            // Number is of kind Dummy but is still indexed, and it is capped at 3 characters.
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "Number", FieldType = DbType.String, MaxLength = 3, HasIndex = true, ValueScript = "Number" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Basic2Display, FieldName = "JustizdienststelleType", FieldType = DbType.Int32, HasIndex = true, ValueScript = "JustizdienststelleType" });
            // InactiveSince is the only DateTime column in this document's mappers.
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "InactiveSince", FieldType = DbType.DateTime, HasIndex = true, ValueScript = "InactiveSince" });
            // The self-reference holds the Guid of another row in this same table, as set by
            // ForeignKeyTarget.
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.LinkedObject, FieldName = "AppellateCourt", FieldType = DbType.Guid, HasIndex = true, ValueScript = "AppellateCourt", ForeignKeyTarget = typeof(Justizdienststelle) });
            // Competence uses DbType.Int64, the only 64-bit integer column in these mappers.
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "Competence", FieldType = DbType.Int64, HasIndex = true, ValueScript = "Competence" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.LinkedObject, FieldName = "Successor", FieldType = DbType.Guid, HasIndex = true, ValueScript = "Successor", ForeignKeyTarget = typeof(Justizdienststelle) });
        }
    }
}
