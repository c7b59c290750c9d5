/*
 * Describes an XML database import as a serializable maintenance entry and runs it. Its data
 * members hold the target connection string in encrypted form, plus the provider, export file,
 * table prefix, suffix options and six merge choices stored as integers. Run turns those integers
 * into DataBaseMergeMethod values and opens a modal indeterminate progress bar. It then gets the
 * import task from Export.ImportDatabaseAsync, starting it only when asked.
 */
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Garnodex.DatabaseManagement.Utilities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DatabaseManagement
{
    [DataContract(Namespace="http://schemas.example/app/DatabaseManagement")]
    public class ImportDatabase : DatabaseMaintenanceEntry
    {
        [DataMember(Name = "ConnectionString", IsRequired = true)]
        private string _ConnectionString;
        /// <summary>
        /// These fields are serialized through their public properties, which store and return
        /// values unchanged, unlike ConnectionString.
        /// </summary>
        private string _ProviderName;
        private string _ExportFilePath;
        private string _TablePrefix;


        /// <summary>
        /// The data member sits on the encrypted field, so serialization stores only the encrypted
        /// value.
        /// </summary>
        public string ConnectionString
        {
            get { return DatabaseMaintenance.Decrypt(_ConnectionString); }
            set { _ConnectionString = DatabaseMaintenance.Encrypt(value); }
        }

        [DataMember(IsRequired = true)]
        public string ProviderName
        {
            get { return _ProviderName; }
            set { _ProviderName = value; }
        }
        [DataMember(IsRequired = true)]
        public string ExportFilePath
        {
            get { return _ExportFilePath; }
            set { _ExportFilePath = value; }
        }

        [DataMember]
        public string TablePrefix
        {
            get { return _TablePrefix; }
            set { _TablePrefix = value; }
        }

        [DataMember(IsRequired = true)]
        public string Suffix { get; set; }

        [DataMember(IsRequired = true)]
        public bool AlwaysAppendSuffix { get; set; }

        /// <summary>
        /// This and the other Merge integers are cast to DataBaseMergeMethod in Run; a cast does
        /// not validate, so a number outside the enum's defined values passes through as is.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int AdminUserMerge { get; set; }

        [DataMember(IsRequired = true)]
        public int DataBaseUserMerge { get; set; }

        [DataMember(IsRequired = true)]
        public int AdminGroupMerge { get; set; }

        [DataMember(IsRequired = true)]
        public int UserGroupMerge { get; set; }

        [DataMember(IsRequired = true)]
        public int ManagerGroupMerge { get; set; }

        [DataMember(IsRequired = true)]
        public int GuestGroupMerge { get; set; }

        /// <summary>
        /// True because Run opens its own modal progress bar.
        /// </summary>
        public override bool HasOwnProgressDialog
        {
            get { return true; }
        }

        /// <summary>
        /// Start is called only when start is true; with false, starting the returned task is left
        /// to the caller.
        /// </summary>
        public override Task Run(bool start)
        {

            var merge = new ImportDatabaseInfos
                            {
                                AdminUserMerge = (DataBaseMergeMethod)AdminUserMerge,
                                DataBaseUserMerge = (DataBaseMergeMethod)DataBaseUserMerge,
                                AdminGroupMerge = (DataBaseMergeMethod)AdminGroupMerge,
                                UserGroupMerge = (DataBaseMergeMethod)UserGroupMerge,
                                ManagerGroupMerge = (DataBaseMergeMethod)ManagerGroupMerge,
                                GuestGroupMerge = (DataBaseMergeMethod)GuestGroupMerge,
                                Suffix = Suffix,
                                AlwaysAppendSuffix = AlwaysAppendSuffix
                            };

            var progressBar=LxApp.Instance.ProgressInformation.CreateProgressBar();
            progressBar.Text = "Import XML";
            progressBar.IsIndeterminate = true;
            // The progress bar is shown before the import task is created and is handed to
            // ImportDatabaseAsync.
            progressBar.ShowModal();
            // ConnectionString here goes through the property getter, so the import receives the
            // decrypted value.
            var t = Export.ImportDatabaseAsync(ExportFilePath, ConnectionString, TablePrefix, ProviderName, progressBar, merge);
            if (start)
            {
                t.Start();
            }
            return t;
        }


    }
}
