/*
 * Database connection contract. It is initialised with a connection string and a provider name
 * (plus an optional caption), then offers transactions, checks and applies schema updates, and
 * backs up or restores a database.
 */
using System.Data.Common;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IDatabaseAccess
    {
        void Initialize(string connectionString, string providerName);
        void Initialize(string connectionString, string providerName, string caption);
        DbTransaction GetTransaction();
        void BeginTransaction(out bool transactionOwner);
        void CommitTransaction();
        void RollbackTransaction();

        bool Embedded { get; }
        string ConnectionString { get; }
        string ProviderName { get; }


        /// <summary>
        /// Takes a caller-supplied list of message strings alongside the returned
        /// CheckUpdateResult; UpdateState exposes a CheckUpdateResult as a property as well.
        /// </summary>
        CheckUpdateResult CheckUpdate(System.Collections.Generic.List<string> messages);

        void BackupDatabase(string connectionString, string targetPath);
        void RestoreDatabase(string connectionString, string sourcePath);
        bool UpdateDatabase(bool force = false);
        CheckUpdateResult UpdateState { get; }
        string CurrentDataBase { get; }
    }
}
