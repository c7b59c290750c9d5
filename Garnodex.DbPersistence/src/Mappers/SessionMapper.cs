/*
 * Describes how Session objects map to a table named "Session": the constructor sets the table
 * name and object type id, then adds one FieldInformation per column to the inherited Fields list,
 * each pointing back to this mapper through Mapper.
 */
using Garnodex.Infrastructure;
using System.Data;

namespace Garnodex.DbPersistence.Mappers
{
    public class SessionMapper : SimpleObjectMapper<Session>
    {
        public SessionMapper()
        {
            TableName = "Session";
            ObjectTypeId = Constants.SessionTypeId;
            // Id is the only field of Kind.ID; every other column here is a Kind.Property field.
            this.Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.ID, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
            this.Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Property, FieldName = "StartTime", FieldType = DbType.DateTime, HasIndex = true, ValueScript = "StartTime" });
            this.Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Property, FieldName = "EndTime", FieldType = DbType.DateTime, HasIndex = true, ValueScript = "EndTime" });
            // State is the one column stored as Int32 and the only field with HideFromList set.
            this.Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Property, FieldName = "State", FieldType = DbType.Int32, HasIndex = true, ValueScript = "State", HideFromList = true });
            this.Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Property, FieldName = "UserId", FieldType = DbType.Guid, HasIndex = true, ValueScript = "UserId" });
            this.Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Property, FieldName = "LastVitalSigns", FieldType = DbType.DateTime, HasIndex = true, ValueScript = "LastVitalSigns" });
            // Only the three string columns set MaxLength (125 each) and HasIndex false; the time,
            // state and user columns above all set HasIndex true.
            this.Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Property, FieldName = "ComputerName", FieldType = DbType.String, MaxLength = 125, HasIndex = false, ValueScript = "ComputerName" });
            this.Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Property, FieldName = "NetworkAddresses", FieldType = DbType.String, MaxLength = 125, HasIndex = false, ValueScript = "NetworkAddresses" });
            this.Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Property, FieldName = "Comment", FieldType = DbType.String, MaxLength = 125, HasIndex = false, ValueScript = "Comment" });
        }
    }
}
