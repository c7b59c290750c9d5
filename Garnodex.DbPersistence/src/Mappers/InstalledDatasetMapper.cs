/*
 * Tells the SimpleObjectMapper base how InstalledDataset objects are stored. The constructor sets
 * the table name and type id, then registers five columns in order. Each FieldInformation gives a
 * column's kind, DbType, length and index settings, plus a ValueScript that matches the column
 * name.
 */
using Garnodex.Infrastructure;
using System.Data;

namespace Garnodex.DbPersistence.Mappers
{
    /// <summary>
    /// Maps InstalledDataset, one row per installed dataset with its change times.
    /// </summary>
    public class InstalledDatasetMapper : SimpleObjectMapper<InstalledDataset>
    {
        public InstalledDatasetMapper()
        {
            TableName = "InstalledDataset";
            // The type id comes from Constants and must stay distinct from the ids that the other
            // mappers register.
            ObjectTypeId = Constants.InstalledDatasetTypeId;
            // Id is a Guid primary key of kind PrimaryKeyUU, as in the other mappers here except
            // the Document table, which uses a fixed 32-character string key.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.PrimaryKeyUU,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id"
            });
            // DatasetName holds at most 100 characters and is indexed for lookup by name.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "DatasetName",
                FieldType = DbType.String,
                MaxLength = 100,
                HasIndex = true,
                ValueScript = "DatasetName"
            });
            // LastChange is an indexed DateTime, so datasets can be searched or ordered by when
            // they last changed.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "LastChange",
                FieldType = DbType.DateTime,
                HasIndex = true,
                ValueScript = "LastChange"
            });
            // SourceLastChange sits beside LastChange, so the stored dataset time can be compared
            // with its source time.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "SourceLastChange",
                FieldType = DbType.DateTime,
                HasIndex = true,
                ValueScript = "SourceLastChange"
            });
            // Comment is an unindexed string limited to 100 characters, the same limit the
            // CriticalTask comment column uses.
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
