/*
 * Converts boolean columns that a Firebird 2.5 database stored as SMALLINT into native boolean
 * columns once the server is 3.0 or newer, then records the server version as the database
 * version. The class is exported through MEF as an IDatabaseMigration. Check must run before
 * Migrate, because Check opens the shared "Default" connection and fills _Connection,
 * _FirebirdVersion and _DatabaseVersion, and Migrate reads all three. Migrate goes through the
 * base mappers, converts each Boolean-mapped field through MigrateSmallIntoFieldToBoolean, and
 * then replaces the single row in "DatabaseVersion".
 */
using System;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using FirebirdSql.Data.FirebirdClient;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DbPersistence.Firebird.Migrations
{
    [Export(typeof(IDatabaseMigration))]
    public class MigrateFB25To30 : IDatabaseMigration
    {
        /// <summary>
        /// Takes the first four-part number out of the server banner, for example "3.0.7.33374"
        /// from a text such as "WI-V3.0.7.33374 Firebird 3.0".
        /// </summary>
        private static Regex _VersionRegex = new Regex(@"[0-9]+\.[0-9]+\.[0-9]+\.[0-9]+");
        /// <summary>
        /// Set only by Check, and only when "DatabaseVersion" holds a non-blank value; otherwise it
        /// stays null.
        /// </summary>
        private Version _DatabaseVersion;


        public Guid Id => Guid.Parse("{399FE769-4A08-4020-80D1-564D7B4E09BD}");

        public string Name => "MigrateFB25To30";

        public ExecutionStyle ExecutionStyle => ExecutionStyle.BeforeModuleCheck;

        private Version _FirebirdVersion;
        private FbConnection _Connection;

        /// <summary>
        /// If the banner holds no four-part number, the match is empty and Version.Parse throws.
        /// </summary>
        internal static Version GetFBServerVersion(FbConnection con)
        {
            return Version.Parse(_VersionRegex.Match(con.ServerVersion).Value);
        }

        public bool Check()
        {
            var fbPersistence = LxApp.Instance.ObjectAccess as ObjectPersistence;
            _Connection = fbPersistence.Connections["Default"] as FbConnection;
            if (_Connection == null) return false;

            // The connection is left open so that Migrate and its helpers can keep using it.
            if (_Connection.State != ConnectionState.Open)
                _Connection.Open();

            // Kept so that Migrate can write this exact version into "DatabaseVersion".
            _FirebirdVersion = GetFBServerVersion(_Connection);
            // A 2.5 server has no BOOLEAN type, so there is nothing to convert to.
            if (_FirebirdVersion.Major == 2 && _FirebirdVersion.Minor == 5)
                return false;

            // Any failure in this query, such as a missing table, means no migration.
            try
            {
                var sel = _Connection.CreateCommand();
                sel.CommandText = @"SELECT ""Version"" From ""DatabaseVersion""";
                var ver = (string)sel.ExecuteScalar();
                // An empty or blank stored version leaves _DatabaseVersion unset; like a missing
                // table, that counts as nothing to migrate below.
                if (!string.IsNullOrWhiteSpace(ver))
                    _DatabaseVersion = Version.Parse(ver);
            }
            catch (Exception)
            {
                return false;
            }

            if (_DatabaseVersion == null || _DatabaseVersion.Major >= 3) return false;

            // Reports true as soon as one installed base table has a field mapped to
            // DbType.Boolean.
            foreach (var mapper in Model.Instance.GetBaseMappers())
            {
                var fieldList = mapper.Fields.Where(a => a.FieldType == DbType.Boolean).ToList();
                if (fieldList.Count > 0 && fbPersistence.IsTableInstalled(mapper))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Relies on Check having filled the connection and both version fields.
        /// </summary>
        public MigrationResult Migrate()
        {
            if (_DatabaseVersion.Major >= 3)
                return new MigrationResult(true, "Already at Firebird 3 or higher");

            var fbPersistence = LxApp.Instance.ObjectAccess as ObjectPersistence;

            try
            {
                // Each field is converted in its own transactions, so a failure partway leaves
                // earlier fields converted, and the outer catch turns the error into a failed
                // result.
                foreach (var mapper in Model.Instance.GetBaseMappers())
                {
                    var fieldList = mapper.Fields.Where(a => a.FieldType == DbType.Boolean).ToList();
                    if (fieldList.Count > 0 && fbPersistence.IsTableInstalled(mapper))
                    {
                        foreach (var field in fieldList)
                        {
                            MigrateSmallIntoFieldToBoolean(mapper, field);
                        }
                    }
                }

                // Replace the stored database version
                using (var trans = _Connection.BeginTransaction())
                {
                    try
                    {
                        // The delete and insert share one transaction, so the table ends with
                        // exactly one row, for example "3.0.7.33374", or it stays unchanged.
                        var cmd = _Connection.CreateCommand();
                        cmd.CommandText = "DELETE FROM \"DatabaseVersion\";";
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();

                        var upd = _Connection.CreateCommand();
                        upd.Transaction = trans;
                        upd.CommandText = @"INSERT INTO ""DatabaseVersion"" (""Version"") VALUES (@P1)";
                        upd.Parameters.Add(new FbParameter("@P1", _FirebirdVersion.ToString()));
                        upd.ExecuteNonQuery();

                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        // This wrapped exception is caught by the outer catch and returned as a
                        // failed MigrationResult carrying its message.
                        throw new FirebirdMigrationException($"Failed to update \"DatabaseVersion\" to '{_FirebirdVersion}': {ex.Message}", ex);
                    }
                }

                return new MigrationResult(true, null);
            }
            catch (Exception ex)
            {
                return new MigrationResult(false, ex.Message);
            }
        }

        /// <summary>
        /// Works in three committed steps: add a boolean temp column, copy the values into it, then
        /// drop the old column and rename the temp column to the original name.
        /// </summary>
        internal void MigrateSmallIntoFieldToBoolean(BaseObjectMapper mapper, FieldInformation field)
        {
            var fieldType = GetDatabaseType(mapper.TableName, field.FieldName);
            // Columns of any other type, including ones already converted, are skipped, so a
            // repeated run does not touch them.
            if (fieldType != 7) return;    // not a SMALLINT column

            // For example, field "Active" gets the temp column "Active_temp".
            var tempName = field.FieldName + "_temp";
            using (var trans = _Connection.BeginTransaction())
            {
                try
                {
                    // Removes a temp column left by an interrupted earlier run; the failure when
                    // no such column exists is ignored.
                    var delete = _Connection.CreateCommand();
                    delete.Transaction = trans;
                    delete.CommandText = @"ALTER TABLE """ + mapper.TableName + @""" DROP """ + tempName + @""";";
                    delete.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }

                try
                {
                    var create = _Connection.CreateCommand();
                    create.Transaction = trans;
                    create.CommandText = @"ALTER TABLE """ + mapper.TableName + @""" ADD """ + tempName + @""" boolean;";
                    create.ExecuteNonQuery();

                    // Committed on its own so that the following transaction can write into the
                    // new column.
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw new FirebirdMigrationException(@"Failed to create Temporary Table '" + mapper.TableName + "." + tempName + @"': " + ex.Message, ex);
                }
            }

            using (var trans = _Connection.BeginTransaction())
            {
                try
                {
                    var upd = _Connection.CreateCommand();
                    upd.Transaction = trans;
                    // 0 becomes FALSE and 1 becomes TRUE; any other value, including NULL, matches
                    // no WHEN and becomes NULL.
                    upd.CommandText = "UPDATE \"" + mapper.TableName + "\" r SET r.\"" + tempName + "\" = CASE r.\"" + field.FieldName + @""" WHEN 0 THEN FALSE WHEN 1 THEN TRUE END;";
                    upd.ExecuteNonQuery();

                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw new FirebirdMigrationException(@"Failed to copy from '" + mapper.TableName + "." + field.FieldName + @"' to '" + mapper.TableName + "." + tempName + @"': " + ex.Message, ex);
                }
            }

            using (var trans = _Connection.BeginTransaction())
            {
                try
                {
                    // check if there is an index
                    var sel = _Connection.CreateCommand();
                    sel.Transaction = trans;
                    // Looks up an index that covers the old column, since the column cannot be
                    // dropped while that index exists; ExecuteScalar reads only the first row, so
                    // at most one index is dropped.
                    sel.CommandText = "SELECT r.\"RDB$INDEX_NAME\" FROM \"RDB$INDEX_SEGMENTS\" r LEFT JOIN \"RDB$INDICES\" i ON i.\"RDB$INDEX_NAME\" = r.\"RDB$INDEX_NAME\" WHERE r.\"RDB$FIELD_NAME\" = @FieldName AND i.\"RDB$RELATION_NAME\" = @TableName;";
                    sel.Parameters.Add(new FbParameter("@FieldName", field.FieldName));
                    sel.Parameters.Add(new FbParameter("@TableName", mapper.TableName));
                    // A missing row converts to an empty string; system table names are padded
                    // with blanks, hence the Trim.
                    var indexName = Convert.ToString(sel.ExecuteScalar())?.Trim();
                    if (!string.IsNullOrWhiteSpace(indexName))
                    {
                        var dropIndex = _Connection.CreateCommand();
                        dropIndex.Transaction = trans;
                        dropIndex.CommandText = "DROP INDEX \"" + indexName + "\"";
                        dropIndex.ExecuteNonQuery();
                    }

                    var delete = _Connection.CreateCommand();
                    delete.Transaction = trans;
                    delete.CommandText = "ALTER TABLE \"" + mapper.TableName + "\" DROP \"" + field.FieldName + "\";";
                    delete.ExecuteNonQuery();

                    var change = _Connection.CreateCommand();
                    change.Transaction = trans;
                    // Renaming the temp column back to the original name keeps the mapper's field
                    // name pointing at the data, which is now boolean.
                    change.CommandText = "ALTER TABLE \"" + mapper.TableName + "\" ALTER COLUMN \"" + tempName + "\" TO \"" + field.FieldName + "\"";
                    change.ExecuteNonQuery();
                    
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw new FirebirdMigrationException(@"Failed to replace '" + mapper.TableName + "." + field.FieldName + @"' with '" + mapper.TableName + "." + tempName + @"': " + ex.Message, ex);
                }
            }
        }
        /// <summary>
        /// Reads the RDB$FIELD_TYPE code outside any transaction; when no row is found,
        /// ExecuteScalar returns null and Convert.ToInt32 gives 0, so the caller skips that field.
        /// </summary>
        private int GetDatabaseType(string tableName, string fieldName)
        {
            var selectCmd = _Connection.CreateCommand();
            selectCmd.CommandText = "SELECT F.\"RDB$FIELD_TYPE\" FROM \"RDB$RELATION_FIELDS\" R JOIN \"RDB$FIELDS\" F ON F.\"RDB$FIELD_NAME\" = R.\"RDB$FIELD_SOURCE\" WHERE R.\"RDB$RELATION_NAME\" = @TableName AND R.\"RDB$FIELD_NAME\" = @FieldName;";
            selectCmd.Parameters.Add(new FbParameter("@TableName", tableName));
            selectCmd.Parameters.Add(new FbParameter("@FieldName", fieldName));
            return Convert.ToInt32(selectCmd.ExecuteScalar());
        }
    }
}
