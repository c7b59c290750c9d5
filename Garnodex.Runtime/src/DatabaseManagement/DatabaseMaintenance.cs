/*
 * Serializable list of database maintenance entries, plus the string encryption helpers that
 * BackupConfigFile uses. Encrypt and Decrypt turn null or empty input into null. Otherwise they
 * convert between plain text and the Base64 form of TextEncryption's output.
 */
using Garnodex.Helpers;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garnodex.DatabaseManagement
{
    [DataContract(Namespace = DatabaseMaintenance.XmlNamespace)]
    public class DatabaseMaintenance
    {
        /// <summary>
        /// Shared by the data contracts of this group so their serialized elements fall in one XML
        /// namespace.
        /// </summary>
        public const string XmlNamespace = "http://www.garnodex.example/garnodex/DatabaseManagement";

        private List<DatabaseMaintenanceEntry> _Entries;

        [DataMember(IsRequired = true)]
        public List<DatabaseMaintenanceEntry> Entries
        {
            get
            {
                // Created on first read, so Entries never returns null, even on instances built by
                // the serializer without running a constructor.
                if (_Entries == null)
                {
                    _Entries = new List<DatabaseMaintenanceEntry>();
                }
                return _Entries;
            }
        }

        internal static string Encrypt(string clear)
        {
            if (string.IsNullOrEmpty(clear))
            {
                return null;
            }

            // IVKeyIndex is static state on TextEncryption, so it is set to 0 before every encrypt
            // or decrypt to keep both directions on the same key index.
            TextEncryption.IVKeyIndex = 0;
            return Convert.ToBase64String(TextEncryption.Encrypt(clear), Base64FormattingOptions.None);
        }

        internal static string Decrypt(string encrypted)
        {
            if (string.IsNullOrEmpty(encrypted))
            {
                return null;
            }
            TextEncryption.IVKeyIndex = 0;
            // Input that is not valid Base64 throws FormatException here, which
            // BackupConfigFile.Decrypt catches.
            return TextEncryption.Decrypt(Convert.FromBase64String(encrypted));
        }
    }
}
