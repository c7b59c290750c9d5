/*
 * Runs parts of the program's runtime assembly (reached through the runtime alias) against the
 * shared test database. One case parses start arguments on an app from RuntimeHost. Two cases
 * write the maintenance file and the backup config and check that a connection string's password
 * or catalog is absent from the text, while reading the file back still gives the strings as
 * given. The auto-delete case stubs the settings, process server and user interaction, swaps the
 * app's static _Instance, Settings and a type-info entry, and puts each back in a finally block.
 */
extern alias runtime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using Garnodex.Base.Users;
using Garnodex.DbPersistence;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Tests.DbPersistence;
using Garnodex.Tests.Excerpts;
using runtime::Garnodex;
using runtime::Garnodex.AutoDelete;
using runtime::Garnodex.DatabaseManagement;
using runtime::Garnodex.DatabaseManagement.Utilities;
using Xunit;

namespace Garnodex.Tests.Runtime
{
    /// <summary>Cases of the program's start-argument parsing, its database maintenance file and its auto-delete run.</summary>
    [Collection("RuntimeDatabase")]
    public class StartAndMaintenanceTests
    {
        /// <summary>
        /// Fixture of the "RuntimeDatabase" collection; its Dir, Server and App are shared by every
        /// test in the collection, so whatever a test changes on them must be restored.
        /// </summary>
        private readonly RuntimeDatabase _Db;

        public StartAndMaintenanceTests(RuntimeDatabase db)
        {
            _Db = db;
        }

        [Fact]
        public void OptionAfterARemoteJobGivenInTheSameArgumentIsParsed()
        {
            var app = RuntimeHost.NewApp(_Db.Dir);
            // The /USR option comes after the --REM one; the assertion checks that handling the
            // remote job does not stop the option after it from setting ParamUser.
            var arguments = new[] { "--REM:auftrag.xml", "/USR:Admin" }.Select(a => new StartupArgument(a)).ToList();
            // ParseStartupArguments is non-public and is reached by reflection; an exception
            // inside it arrives wrapped in a TargetInvocationException.
            typeof(DrariLixApp).GetMethod("ParseStartupArguments", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app, new object[] { arguments });

            Assert.Equal("Admin", app.ParamUser);
        }

        [Fact]
        public void MaintenanceFileHoldsNoConnectionStringInClearText()
        {
            // The password "geheim" is the marker searched for in the written file.
            const string connection = "data source=127.0.0.1;initial catalog=kanzlei.fdb;user id=SYSDBA;password=geheim";
            var maintenance = new DatabaseMaintenance();
            maintenance.Entries.Add(new ImportDatabase { ConnectionString = connection, ProviderName = FirebirdServer.Provider, ExportFilePath = "export.xml" });
            maintenance.Entries.Add(new CleanUpDatabase { ConnectionString = connection, ProviderName = FirebirdServer.Provider });
            maintenance.Entries.Add(new RestoreDatabase { ConnectionString = connection, DocStoreConnectionString = connection, ProviderName = FirebirdServer.Provider });

            // The returned name is combined with _Db.Dir; if CreateMaintenanceFile returned an
            // absolute path, Path.Combine would use it as it is.
            var file = Path.Combine(_Db.Dir, Maintenance.CreateMaintenanceFile(maintenance));
            Assert.DoesNotContain("geheim", File.ReadAllText(file));
            using (var stream = File.OpenRead(file))
            {
                // A plain DataContractSerializer with no extra step gives back the clear strings,
                // so whatever hides them in the file is undone by deserializing the entries
                // themselves.
                var read = (DatabaseMaintenance)new DataContractSerializer(typeof(DatabaseMaintenance)).ReadObject(stream);
                // Entries[2] is the RestoreDatabase added third, the only entry that carries a
                // DocStoreConnectionString.
                var restore = (RestoreDatabase)read.Entries[2];
                Assert.Equal((connection, connection), (restore.ConnectionString, restore.DocStoreConnectionString));
            }
        }

        [Fact]
        public void AutoDeletePurgesOnlyDeletedObjectsOfTheConfiguredTypes()
        {
            // A group and a user are committed, deleted and dated 60 days back, which is past both
            // 30-day limits below; only the group's type is configured, so only the group may be
            // purged.
            var op = _Db.Server.Op;
            var group = op.NewObject<UserGroup>();
            group.Name = "Alte Gruppe";
            Assert.True(op.Commit(group));
            var user = _Db.NewUser("Alter Benutzer", "x");
            foreach (var id in new[] { group.Id, user.Id })
            {
                Assert.True(op.DeleteObject(id));
                backdate(id, DateTime.Today.AddDays(-60));
            }

            // the settings page's choice: deleted groups go after 30 days, users are not configured
            var groupType = Guid.NewGuid();
            var settings = new TestHost(typeof(ISettings));
            // Answers the auto-delete types id with a list holding groupType, the mark-after and
            // delete-after ids with 30, and any other id with null.
            settings.Values["GetValue"] = (Func<object[], object>)(a =>
                (Guid)a[0] == GarnodexConsts.AutoDeleteTypesSettingsId ? new List<Guid> { groupType }
                : (Guid)a[0] == GarnodexConsts.AutoDeleteMarkAfterSettingsId || (Guid)a[0] == GarnodexConsts.AutoDeleteDeleteAfterSettingsId ? (object)30 : null);
            // The test learns that the run has finished only when the stubbed process's Finish
            // sets this event.
            var finished = new ManualResetEventSlim();
            var process = new TestHost(typeof(IProcess));
            process.Values["Finish"] = (Func<object[], object>)(a => { finished.Set(); return null; });
            var processes = new TestHost(typeof(IProcessServer));
            // CreateProcess returns this one process stub, whatever arguments it is given.
            processes.Values["CreateProcess"] = process.Get<IProcess>();
            _Db.Server.Host.Values["ProcessServer"] = processes.Get<IProcessServer>();
            var errors = new List<object>();
            var interaction = new TestHost(typeof(IUserInteraction));
            // Error boxes are collected instead of shown; the list must be empty at the end.
            interaction.Values["ShowErrorBox"] = (Func<object[], object>)(a => { errors.Add(a[0]); return null; });
            _Db.Server.Host.Values["UserInteraction"] = interaction.Get<IUserInteraction>();
            // The static _Instance is saved and then pointed at _Db.App, so that code reading it
            // sees the stubbed settings and the extra type info; the finally block puts back the
            // saved value.
            var instance = typeof(DrariLixApp).GetField("_Instance", BindingFlags.Static | BindingFlags.NonPublic);
            var app = instance.GetValue(null);
            instance.SetValue(null, _Db.App);
            var oldSettings = _Db.App.Settings;
            _Db.App.Settings = settings.Get<ISettings>();
            // Lets the configured Guid resolve to UserGroup.
            _Db.App.TypeInfosById[groupType] = ExcerptsTestHost.NewTypeInfo(groupType, "Gruppen", typeof(UserGroup));
            try
            {
                new AutoDeleteManager().Run();
                // Wait returns false after 30 seconds, so a run that never calls Finish fails the
                // test instead of hanging it.
                Assert.True(finished.Wait(30000));
            }
            finally
            {
                _Db.App.TypeInfosById.Remove(groupType);
                _Db.App.Settings = oldSettings;
                instance.SetValue(null, app);
                _Db.Server.Host.Values.Remove("ProcessServer");
                _Db.Server.Host.Values.Remove("UserInteraction");
            }

            Assert.Empty(errors);
            // CachingOption.Disabled makes the read skip the cache, so the purge is seen.
            Assert.Null(op.GetObject<UserGroup>(group.Id, CachingOption.Disabled));
            // The user is as old and as deleted as the group but is still found, because its type
            // is not configured.
            Assert.NotNull(op.GetObject<User>(user.Id, CachingOption.Disabled));
        }

        /// <summary>
        /// Writes LastModificationDate straight into the LxObject table over a separate
        /// FbConnection, with names quoted by the query translator; the assertion that exactly one
        /// row changed catches an id that matches nothing.
        /// </summary>
        private void backdate(LxId id, DateTime date)
        {
            var translator = _Db.Server.Op.QueryTranslator;
            using (var connection = new FbConnection(_Db.Server.ConnectionString))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = "UPDATE " + translator.QuoteTable(Model.Instance.GetMapper(typeof(LxObject)).TableName)
                    + " SET " + translator.QuoteId("LastModificationDate") + " = @date WHERE " + translator.QuoteId("Id") + " = @id";
                command.Parameters.Add("@date", date);
                command.Parameters.Add("@id", id.Guid);
                Assert.Equal(1, command.ExecuteNonQuery());
            }
        }
    }

    /// <summary>The backup's config file (backup.xml in the backup archive), which needs no database.</summary>
    public class BackupConfigFileTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own file name, and Dispose deletes the file.
        /// </summary>
        private readonly string _File = Path.Combine(Path.GetTempPath(), "gxbackup_" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose()
        {
            File.Delete(_File);
        }

        [Fact]
        public void BackupConfigHoldsNoConnectionStringInClearTextAndAnOlderFileIsStillRead()
        {
            const string connection = "data source=127.0.0.1;initial catalog=kanzlei.fdb;user id=SYSDBA;password=geheim";
            Backup.SaveBackupConfig(new BackupConfigFile { ConnectionString = connection, DocStoreConnectionString = connection, ProviderName = FirebirdServer.Provider }, _File);
            // Checks for the catalog name rather than the password, so the whole string must be
            // hidden, not only the password.
            Assert.DoesNotContain("kanzlei.fdb", File.ReadAllText(_File));
            var read = Backup.LoadBackupConfig(_File);
            Assert.Equal((connection, connection), (read.ConnectionString, read.DocStoreConnectionString));

            // a backup made before holds the strings as they were given
            File.WriteAllText(_File, "<BackupConfigFile xmlns=\"" + DatabaseMaintenance.XmlNamespace + "\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">"
                + "<ConnectionString>" + connection + "</ConnectionString><DocStoreConnectionString i:nil=\"true\"/><DocStoreFilePath i:nil=\"true\"/>"
                + "<ProviderName>" + FirebirdServer.Provider + "</ProviderName></BackupConfigFile>");
            // In a file written with the strings in clear, the nil DocStoreConnectionString reads
            // back as null and ConnectionString as written.
            read = Backup.LoadBackupConfig(_File);
            Assert.Equal((connection, null), (read.ConnectionString, read.DocStoreConnectionString));
        }
    }
}
