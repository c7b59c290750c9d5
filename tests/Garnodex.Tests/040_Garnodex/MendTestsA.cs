extern alias runtime;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Garnodex.Tests.DbPersistence;
using runtime::Garnodex;
using runtime::Garnodex.DatabaseManagement;
using runtime::Garnodex.DatabaseManagement.Utilities;
using Xunit;

namespace Garnodex.Tests.Runtime
{
    /// <summary>Cases for the mends of issue 58 in the program's start and database maintenance.</summary>
    [Collection("RuntimeDatabase")]
    public class MendTestsA
    {
        private readonly RuntimeDatabase _Db;

        public MendTestsA(RuntimeDatabase db)
        {
            _Db = db;
        }

        [Fact]
        public void OptionAfterARemoteJobGivenInTheSameArgumentIsParsed()
        {
            var app = RuntimeHost.NewApp(_Db.Dir);
            var arguments = new[] { "--REM:auftrag.xml", "/USR:Admin" }.Select(a => new StartupArgument(a)).ToList();
            typeof(DrariLixApp).GetMethod("ParseStartupArguments", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app, new object[] { arguments });

            Assert.Equal("Admin", app.ParamUser);
        }

        [Fact]
        public void MaintenanceFileHoldsNoConnectionStringInClearText()
        {
            const string connection = "data source=127.0.0.1;initial catalog=kanzlei.fdb;user id=SYSDBA;password=geheim";
            var maintenance = new DatabaseMaintenance();
            maintenance.Entries.Add(new ImportDatabase { ConnectionString = connection, ProviderName = FirebirdServer.Provider, ExportFilePath = "export.xml" });
            maintenance.Entries.Add(new CleanUpDatabase { ConnectionString = connection, ProviderName = FirebirdServer.Provider });
            maintenance.Entries.Add(new RestoreDatabase { ConnectionString = connection, DocStoreConnectionString = connection, ProviderName = FirebirdServer.Provider });

            var file = Path.Combine(_Db.Dir, Maintenance.CreateMaintenanceFile(maintenance));
            Assert.DoesNotContain("geheim", File.ReadAllText(file));
            using (var stream = File.OpenRead(file))
            {
                var read = (DatabaseMaintenance)new DataContractSerializer(typeof(DatabaseMaintenance)).ReadObject(stream);
                var restore = (RestoreDatabase)read.Entries[2];
                Assert.Equal((connection, connection), (restore.ConnectionString, restore.DocStoreConnectionString));
            }
        }
    }
}
