/*
 * Holds a backup's connection settings as a data contract. The two connection strings are kept
 * encrypted in their private serialized fields and exposed as plain text through properties. Each
 * setter encrypts through DatabaseMaintenance.Encrypt and each getter decrypts through the local
 * Decrypt. The provider name and document store path are serialized unchanged.
 */
using Garnodex.Helpers;
using System;
using System.Runtime.Serialization;

namespace Garnodex.DatabaseManagement
{
    [DataContract(Namespace = DatabaseMaintenance.XmlNamespace)]
    public class BackupConfigFile
    {
        [DataMember(Name = "ConnectionString", IsRequired = true)]
        private string _ConnectionString;
        /// <summary>
        /// Like the field above, this field holds the Base64 ciphertext, so the serialized file
        /// never contains the plain connection string.
        /// </summary>
        [DataMember(Name = "DocStoreConnectionString", IsRequired = true)]
        private string _DocStoreConnectionString;
        private string _ProviderName;
        private string _DocStoreFilePath;

        /// <summary>
        /// The serializer reads and writes the encrypted field; an empty value becomes null when
        /// set.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return Decrypt(_ConnectionString);
            }
            set
            {
                _ConnectionString = DatabaseMaintenance.Encrypt(value);
            }
        }

        public string DocStoreConnectionString
        {
            get
            {
                return Decrypt(_DocStoreConnectionString);
            }
            set
            {
                _DocStoreConnectionString = DatabaseMaintenance.Encrypt(value);
            }
        }

        /// <summary>
        /// These two members are stored as plain text, unlike the two connection strings.
        /// </summary>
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

        /// <summary>
        /// Only FormatException falls back to the stored text; any other exception thrown during
        /// decryption still reaches the caller of the getter.
        /// </summary>
        private static string Decrypt(string stored)
        {
            // A file written before held the plain string, which is no Base64 and is read as it is.
            try
            {
                return DatabaseMaintenance.Decrypt(stored);
            }
            catch (FormatException)
            {
                return stored;
            }
        }
    }
}
