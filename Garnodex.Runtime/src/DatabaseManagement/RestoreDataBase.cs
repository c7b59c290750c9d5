/*
 * Holds the serializable settings of a database restore and passes them to
 * Backup.RestoreDatabaseTaskAsync when run. The two connection strings go through
 * DatabaseMaintenance.Encrypt on set and Decrypt on get, so the data contract carries only their
 * encrypted fields, while the provider name and both file paths are stored and serialized as
 * given.
 */
using System.Runtime.Serialization;

using Garnodex.DatabaseManagement.Utilities;

namespace Garnodex.DatabaseManagement
{
    [DataContract(Namespace="http://schemas.example/app/DatabaseManagement")]
    public class RestoreDatabase : DatabaseMaintenanceEntry
    {
        [DataMember(Name = "ConnectionString", IsRequired = true)]
        private string _ConnectionString;
        /// <summary>
        /// The data member sits on the private field rather than the property, so deserialization
        /// fills the encrypted value directly without passing it through the Encrypt setter a
        /// second time.
        /// </summary>
        [DataMember(Name = "DocStoreConnectionString", IsRequired = true)]
        private string _DocStoreConnectionString;
        private string _ProviderName;
        private string _BackupFilePath;
        private string _DocStoreFilePath;

        public string ConnectionString 
        {
            // Both connection strings are stored encrypted and decrypted on read, matching
            // ImportDatabase.
            get { return DatabaseMaintenance.Decrypt(_ConnectionString); }
            set { _ConnectionString = DatabaseMaintenance.Encrypt(value); }
        }

        public string DocStoreConnectionString
        {
            get { return DatabaseMaintenance.Decrypt(_DocStoreConnectionString); }
            set { _DocStoreConnectionString=DatabaseMaintenance.Encrypt(value); } 
        }

        [DataMember(IsRequired = true)]
        public string ProviderName
        {
            get { return _ProviderName; }
            set { _ProviderName = value; }
        }

        [DataMember(IsRequired = true)]
        public string BackupFilePath
        {
            get { return _BackupFilePath; }
            set { _BackupFilePath = value; }
        }

        /// <summary>
        /// Unlike the document-store connection string, this path is serialized in plain form.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string DocStoreFilePath
        {
            get { return _DocStoreFilePath; }
            set { _DocStoreFilePath = value; }
        }

        public override System.Threading.Tasks.Task Run(bool start)
        {
            // The second argument is passed as null, and start is handed to the restore so it
            // decides whether the returned task is already running.
            return Backup.RestoreDatabaseTaskAsync(BackupFilePath, null, ConnectionString, ProviderName, DocStoreConnectionString, DocStoreFilePath, start);
        }
    }
}
