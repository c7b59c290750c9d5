using Garnodex.Helpers;
using System.Runtime.Serialization;

namespace Garnodex.DatabaseManagement
{
    /// <summary>
    /// Serialized settings for a backup; both connection strings are held only in encrypted form.
    /// </summary>
    [DataContract(Namespace = DatabaseMaintenance.XmlNamespace)]
    public class BackupConfigFile
    {
        private string _ConnectionString;
        private string _DocStoreConnectionString;
        private string _ProviderName;
        private string _DocStoreFilePath;

        /// <summary>
        /// The serializer reads and writes through the property, so the stored XML gets the
        /// decrypted string back; an empty value becomes null when set.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ConnectionString
        {
            get
            {
                return DatabaseMaintenance.Decrypt(_ConnectionString);
            }
            set
            {
                _ConnectionString = DatabaseMaintenance.Encrypt(value);
            }
        }

        [DataMember(IsRequired = true)]
        public string DocStoreConnectionString
        {
            get
            {
                return DatabaseMaintenance.Decrypt(_DocStoreConnectionString);
            }
            set
            {
                _DocStoreConnectionString = DatabaseMaintenance.Encrypt(value);
            }
        }

        [DataMember(IsRequired = true)]
        public string ProviderName
        {
            get { return _ProviderName; }
            set { _ProviderName = value; }
        }

        [DataMember(IsRequired = true)]
        public string DocStoreFilePath
        {
            get { return _DocStoreFilePath; }
            set { _DocStoreFilePath = value; }
        }
    }
}
