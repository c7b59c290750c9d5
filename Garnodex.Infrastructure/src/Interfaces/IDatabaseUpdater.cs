/*
 * Schema updater that works over a settable IDatabaseAccess. It checks whether an update is
 * needed, applies it, reports through OnProgress and tests whether tables or fields are installed.
 */
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IDatabaseUpdater
    {
        IDatabaseAccess DatabaseAccess { get; set; }


        /// <summary>
        /// Unlike IDatabaseAccess.CheckUpdate, this one takes an ignoreCriticalTasks flag on each
        /// call.
        /// </summary>
        CheckUpdateResult CheckUpdate(List<string> messages, bool ignoreCriticalTasks);
        void BackupDatabase(string connectionString, string targetPath);
        void RestoreDatabase(string connectionString, string sourcePath);
        bool Update(bool force);

        event DatabaseUpdaterProgressEventHandler OnProgress;

        bool IsTableInstalled(BaseObjectMapper mapper);
        bool IsFieldInstalled(FieldInformation fieldInfo);

        void CheckDatabase();

        void StopIndexes(string tableName);
        void ResumeIndexes(string tableName);
    }
}
