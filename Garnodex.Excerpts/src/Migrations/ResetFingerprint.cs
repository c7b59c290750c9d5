/*
 * Removes the Fingerprint column of the fingerprint table on Firebird when that column exists with
 * a length other than 20, as a migration that is exported and runs automatically. Check looks this
 * up in Firebird's RDB$ system tables and returns true only in that case. Migrate then drops every
 * index whose segment is on a column named Fingerprint and whose name contains Fingerprint, and
 * then drops the column itself. It returns a failed MigrationResult at the first error.
 */
using System;
using System.ComponentModel.Composition;
using System.Data;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.Migrations {
    [Export(typeof(IDatabaseMigration))]
    public class ResetFingerprint : IDatabaseMigration {
        public Guid Id => Guid.Parse("{D645BF45-B2FB-4717-BA0A-2693F7D12A24}");

        public string Name => "ResetFingerprint";

        public ExecutionStyle ExecutionStyle => ExecutionStyle.Auto;

        public bool Check() {
            var objRef = LxApp.Instance.ObjectAccess;
            // Any other provider means no migration, since both checks below query Firebird's RDB$
            // system tables.
            if (objRef.ProviderName != "FirebirdSql.Data.FirebirdClient") {
                return false;
            }

            string errMsg;
            // Prüfe vorhandenes Feld
            var table = objRef.ExecuteQuery(@"SELECT 1 FROM RDB$RELATION_FIELDS WHERE RDB$RELATION_FIELDS.RDB$RELATION_NAME = '[[ExcerptDataFingerprint]]' AND RDB$RELATION_FIELDS.RDB$FIELD_NAME = 'Fingerprint'", null, out errMsg);
            // No row means the Fingerprint column does not exist, so there is nothing to reset.
            if (table.Rows.Count == 0 || (int)table.Rows[0][0] != 1) {
                return false;
            }

            // Prüfe auf Länge 20
            table = objRef.ExecuteQuery(@"SELECT IIF(c.RDB$FIELD_LENGTH = 20,1,0) FROM   RDB$RELATIONS a INNER JOIN RDB$RELATION_FIELDS b ON a.RDB$RELATION_NAME = b.RDB$RELATION_NAME INNER JOIN RDB$FIELDS c ON b.RDB$FIELD_SOURCE = c.RDB$FIELD_NAME INNER JOIN RDB$TYPES d ON c.RDB$FIELD_TYPE = d.RDB$TYPE WHERE  a.RDB$SYSTEM_FLAG = 0 AND  d.RDB$FIELD_NAME = 'RDB$FIELD_TYPE' AND b.RDB$RELATION_NAME='[[ExcerptDataFingerprint]]' AND b.RDB$FIELD_NAME = 'Fingerprint'", null, out errMsg);
            // The query yields 1 when the stored field length is 20 and 0 otherwise; only 0 lets
            // the migration run, so a column already 20 long is kept.
            if (table.Rows.Count == 0 || (int)table.Rows[0][0] != 0) {
                return false;
            }

            return true;
        }

        public MigrationResult Migrate() {
            var objRef = LxApp.Instance.ObjectAccess;

            // Vorhandene Indizes einlesen
            var table = objRef.ExecuteQuery("SELECT a.RDB$INDEX_NAME AS IndexName FROM RDB$INDEX_SEGMENTS a WHERE a.\"RDB$FIELD_NAME\" = 'Fingerprint' AND a.RDB$INDEX_NAME LIKE '%Fingerprint%'", null, out var errMsg);
            if (!string.IsNullOrWhiteSpace(errMsg)) {
                return new MigrationResult(false, errMsg);
            }

            // Vorhandene Indizes löschen
            foreach (DataRow row in table.Rows) {
                // Firebird stores index names as space-padded CHAR values, hence the Trim;
                // embedded double quotes are doubled so the name stays a valid quoted identifier.
                if (row[0] is string indexName && !string.IsNullOrWhiteSpace(indexName)) {
                    indexName = indexName.Trim();
                    if (!objRef.ExecuteNonQuery($"DROP INDEX \"{indexName.Replace("\"", "\"\"")}\"", null, out errMsg)) {
                        return new MigrationResult(false, errMsg);
                    }
                }
            }
            // Vorhandenes Feld löschen
           if (!objRef.ExecuteNonQuery("ALTER TABLE \"[[ExcerptDataFingerprint]]\" DROP \"Fingerprint\";", null, out errMsg)) {
                return new MigrationResult(false, errMsg);
            }

            // The success result carries whatever message the last call left in errMsg.
            return new MigrationResult(true, errMsg);
        }
    }
}
