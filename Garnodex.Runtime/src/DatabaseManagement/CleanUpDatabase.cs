using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.DatabaseManagement.Utilities;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace Garnodex.DatabaseManagement
{
    /// <summary>
    /// The entry that would do the CleanUp.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example/app/DatabaseManagement")]
    public class CleanUpDatabase : DatabaseMaintenanceEntry
    {
        [DataMember(Name = "ConnectionString", IsRequired = true)]
        private string _ConnectionString;

        private string _ProviderName;

        /// <summary>
        /// The main operation connection string.
        /// </summary>
        public string ConnectionString
        {
            get { return DatabaseMaintenance.Decrypt(_ConnectionString); }
            set { _ConnectionString = DatabaseMaintenance.Encrypt(value); }
        }

        /// <summary>
        /// The main operation provider for selecting the database backend.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ProviderName
        {
            get { return _ProviderName; }
            set { _ProviderName = value; }
        }

        /// <summary>
        /// Runs the entry.
        /// </summary>
        /// <param name="start">TRUE, if it should be started.</param>
        /// <returns>The task.</returns>
        public override Task Run(bool start)
        {
            var bar = LxApp.Instance.ProgressInformation.CreateProgressBar();
            bar.Text = "Import XML";
            bar.IsIndeterminate = true;
            bar.ShowModal();

            var t = CleanUp.CleanUpDatabaseAsync(ConnectionString, ProviderName, bar);
            if (start)
                t.Start();
            return t;
        }
    }
}
