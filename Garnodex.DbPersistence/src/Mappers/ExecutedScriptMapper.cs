/*
 * Maps ExecutedScript records onto the ExecutedScript table, with a Guid key and the id of a
 * finished migration. DatabaseMigration writes these rows and reads them back.
 */
using Garnodex.DbPersistence.Migration;
using Garnodex.Infrastructure;
using System.Data;

namespace Garnodex.DbPersistence.Mappers
{
    public class ExecutedScriptMapper : SimpleObjectMapper<ExecutedScript>
    {
        public ExecutedScriptMapper()
        {
            TableName = "ExecutedScript";
            ObjectTypeId = Constants.ExecutedScriptTypeId;
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.PrimaryKeyUU,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id"
            });
            // ScriptId is Kind.Unique and has an index flag. CheckForMigrations loads every row's
            // ScriptId into a HashSet, so repeated ids collapse there.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Unique,
                FieldName = "ScriptId",
                FieldType = DbType.Guid,
                HasIndex = true,
                ValueScript = "ScriptId"
            });
        }
    }
}
