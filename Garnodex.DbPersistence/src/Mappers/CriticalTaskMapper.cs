/*
 * Describes how CriticalTask objects map onto the CriticalTask table. The constructor sets the
 * table name and type id, then appends one FieldInformation per column to Fields, in the order
 * written. Each entry gives a column name, a DbType and a ValueScript, and here every ValueScript
 * matches its column name. Rows link to a Session through a Guid foreign key and carry start and
 * end times, a state, a type and a comment. DatabaseMigration starts and closes such tasks through
 * ObjectPersistence, but only when this table is installed.
 */
using Garnodex.Infrastructure;
using System.Data;

namespace Garnodex.DbPersistence.Mappers
{
    public class CriticalTaskMapper : SimpleObjectMapper<CriticalTask>
    {
        public CriticalTaskMapper()
        {
            TableName = "CriticalTask";
            ObjectTypeId = Constants.CriticalTaskTypeId;
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.PrimaryKeyUU,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id"
            });
            // Session is a Guid foreign key whose target is Session, and it carries an index flag,
            // so the tasks of one session can be looked up through the index.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.ForeignKey,
                FieldName = "Session",
                FieldType = DbType.Guid,
                HasIndex = true,
                ValueScript = "Session",
                ForeignKeyTarget = typeof(Session)
            });
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "StartTime",
                FieldType = DbType.DateTime,
                HasIndex = true,
                ValueScript = "StartTime"
            });
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "EndTime",
                FieldType = DbType.DateTime,
                HasIndex = true,
                ValueScript = "EndTime"
            });
            // State and Type are the only columns here flagged HideFromList, yet both still carry
            // an index flag.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "State",
                FieldType = DbType.Int32,
                HasIndex = true,
                ValueScript = "State",
                HideFromList = true
            });
            // MaxLength 30 limits the Type text, so any longer type name does not fit the column
            // as declared.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "Type",
                FieldType = DbType.String,
                MaxLength = 30,
                HasIndex = true,
                ValueScript = "Type",
                HideFromList = true
            });
            // Comment allows up to 100 characters and is the only column here whose HasIndex is
            // set to false explicitly.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "Comment",
                FieldType = DbType.String,
                MaxLength = 100,
                HasIndex = false,
                ValueScript = "Comment"
            });
        }
    }
}
