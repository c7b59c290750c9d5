extern alias runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using Garnodex.Base;
using Garnodex.Base.Settings;
using Garnodex.Base.Users;
using Garnodex.BaseEntities;
using Garnodex.DbPersistence;
using Garnodex.DbPersistence.Firebird;
using Garnodex.DbPersistence.Firebird.Migrations;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Tests.BaseEntities;
using Garnodex.Tests.DbPersistence;
using runtime::Garnodex;
using runtime::Garnodex.Composition;
using runtime::Garnodex.DatabaseManagement;
using runtime::Garnodex.DatabaseManagement.Utilities;
using Xunit;

namespace Garnodex.Tests.Runtime
{
    /// <summary>
    /// The program's DrariLixApp on a database of the Firebird server (FirebirdServer of the persistence tests, firebird-setup.sh):
    /// the users of its base module are registered the way the module does it, the object access is the one
    /// setupObjectPersistence leaves (it is set directly: choosing and connecting the database shows WPF
    /// dialogs). The database utilities get what they read from the program: a composition handing out object
    /// accesses, the settings and the file operations, the temporary and data folders, and gbak where the
    /// program keeps it (ProgramDir\30, here the server's gbak).
    /// </summary>
    public sealed class RuntimeDatabase : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "gxruntimedb_" + Guid.NewGuid().ToString("N"));
        public readonly DrariLixApp App;
        public readonly FirebirdServer Server;

        public RuntimeDatabase()
        {
            RuntimeHost.AllowWpfTypes();
            Directory.CreateDirectory(Path.Combine(Dir, "30"));
            App = RuntimeHost.NewApp(Dir);
            App.RegisterMappers(new List<IMapperInformation> { new UserMapper(), new UserGroupMapper(), new UserGroupCompoundRefInfo() });
            Server = new FirebirdServer();
            typeof(DrariLixApp).GetField("_ObjectAccess", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(App, Server.Op);

            // gbak where the program looks for the server's version: 30\gbak.exe, 25\bin\gbak.exe for a database that does not exist yet
            Directory.CreateDirectory(Path.Combine(Dir, "25", "bin"));
            foreach (var gbak in new[] { Path.Combine(Dir, "30", "gbak.exe"), Path.Combine(Dir, "25", "bin", "gbak.exe") })
                Process.Start("ln", $"-s /usr/bin/gbak \"{gbak}\"").WaitForExit();
            Server.Host.Values["ProgramDir"] = Dir;
            Server.Host.Values["TempDir"] = Dir;
            Server.Host.Values["AppDataDir"] = Dir;
            Server.Host.Values["LocalAppDataDir"] = Dir;
            var progress = new TestHost(typeof(IProgressInformation));
            progress.Values["CreateProgressBar"] = new TestHost(typeof(IProgressBar)).Get<IProgressBar>();
            Server.Host.Values["ProgressInformation"] = progress.Get<IProgressInformation>();
            Server.Host.Values["Composition"] = NewComposition();
        }

        /// <summary>The program's composition of the parts the utilities ask for; disposing it releases the parts it made.</summary>
        public static RuntimeComposition NewComposition() => new RuntimeComposition(new CompositionContainer(new AggregateCatalog(
            new AssemblyCatalog(typeof(ObjectPersistence).Assembly),
            new TypeCatalog(typeof(FirebirdDbProviderInfo), typeof(FirebirdDatabaseInfo), typeof(FirebirdQueryTranslator), typeof(FirebirdDatabaseUpdater),
                typeof(FirebirdDatabaseValidator), typeof(FirebirdDocStoreSettingsCompat), typeof(MigrateFB25To30),
                typeof(Garnodex.Base.GUI.Settings), typeof(LxFileOperations)))));

        public void Dispose()
        {
            Server.Dispose();
            Directory.Delete(Dir, true);
        }

        public User NewUser(string name, string password, bool loginPossible = true)
        {
            var user = Server.Op.NewObject<User>();
            user.Name = name;
            if (password != null)
                user.Password = password;
            user.IsLoginPossible = loginPossible;
            user.UpdateObjectName();
            Assert.True(Server.Op.Commit(user));
            return user;
        }
    }

    /// <summary>
    /// The composition of the test host: the persistence parts, and child compositions as the program's
    /// LxComposition makes them (its LxDisposableComposition).
    /// </summary>
    public sealed class RuntimeComposition : ILxComposition, IDisposable
    {
        private readonly CompositionContainer _Container;

        public RuntimeComposition(CompositionContainer container)
        {
            _Container = container;
        }

        public ILxDisposableComposition GetDisposableComposition() => new LxDisposableComposition(_Container);
        public void ComposeParts(object anObject) => _Container.ComposeParts(anObject);
        public T GetExportedValue<T>(string contractName) => _Container.GetExportedValue<T>(contractName);
        public T GetExportedValue<T>() => _Container.GetExportedValue<T>();
        public IEnumerable<T> GetExportedValues<T>() => _Container.GetExportedValues<T>();
        public IEnumerable<T> GetExportedValues<T>(string contractName) => _Container.GetExportedValues<T>(contractName);
        public void ComposeExportedValue<T>(T obj) => _Container.ComposeExportedValue(obj);
        public IEnumerable<Assembly> GetModuleAssemblies() => new Assembly[0];
        public void Dispose() => _Container.Dispose();
    }

    [CollectionDefinition("RuntimeDatabase")]
    public class RuntimeDatabaseCollection : ICollectionFixture<RuntimeDatabase>
    {
    }

    [Collection("RuntimeDatabase")]
    public class RuntimeDatabaseTests
    {
        private readonly RuntimeDatabase _Db;

        public RuntimeDatabaseTests(RuntimeDatabase db)
        {
            _Db = db;
            _Db.Server.Current = _Db.Server.Op;
        }

        [Fact]
        public void LoginFindsTheUserByNameAndPassword()
        {
            var meier = _Db.NewUser("Meier", "geheim");
            _Db.NewUser("Gast", null);
            _Db.NewUser("Gesperrt", "geheim", loginPossible: false);

            Assert.Equal(meier.Id, _Db.App.GetUserFromCredentials(false, "meier", "geheim", out var doubleSid)?.Id);
            Assert.False(doubleSid);
            Assert.Null(_Db.App.GetUserFromCredentials(false, "Meier", "falsch", out doubleSid));
            Assert.Null(_Db.App.GetUserFromCredentials(false, "Meier", null, out doubleSid));     // the last user, without password
            Assert.Equal("Gast", _Db.App.GetUserFromCredentials(false, "Gast", null, out doubleSid)?.Name);
            Assert.Null(_Db.App.GetUserFromCredentials(false, "Gesperrt", "geheim", out doubleSid));
            Assert.Null(_Db.App.GetUserFromCredentials(false, "Niemand", "geheim", out doubleSid));
        }

        [Fact]
        public void BackupIsRestoredIntoAnotherDatabaseOfTheServer()
        {
            var kept = _Db.NewUser("Vor der Sicherung", "a");
            var zip = Path.Combine(_Db.Dir, "sicherung.lbk");
            Backup.BackupDatabaseTaskAsync(zip, _Db.Server.Op, null, null).Wait();
            var later = _Db.NewUser("Nach der Sicherung", "b");

            using (var archive = ZipFile.OpenRead(zip))
                Assert.Equal(new[] { "backup.xml", "mainDB.fbk" }, archive.Entries.Select(e => e.FullName).OrderBy(n => n));
            Assert.Equal(FirebirdServer.Provider, Backup.LoadBackupConfig(extract(zip, "backup.xml")).ProviderName);

            var target = new FbConnectionStringBuilder(_Db.Server.ConnectionString);
            target.Database = Path.Combine(Path.GetDirectoryName(target.Database), "garnodex_test_r" + Guid.NewGuid().ToString("N") + ".fdb");
            Backup.RestoreDatabaseTaskAsync(zip, _Db.Server.Op, target.ConnectionString, FirebirdServer.Provider, null, null).Wait();
            try
            {
                var restored = _Db.Server.Start(target.ConnectionString);
                Assert.Equal("Vor der Sicherung", restored.GetObject<User>(kept.Id, CachingOption.Disabled)?.Name);
                Assert.Null(restored.GetObject<User>(later.Id, CachingOption.Disabled));
                restored.Dispose();
            }
            finally
            {
                _Db.Server.Current = _Db.Server.Op;
                FbConnection.ClearAllPools();
                FbConnection.DropDatabase(target.ConnectionString);
            }
        }

        /// <summary>
        /// mode null: the program's default document store (a file-based one under AppDataDir\DocStore); DBBased: the
        /// store set to database mode on the settings page.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData(DocStoreMode.DBBased)]
        public void XmlExportIsImportedIntoANewDatabaseWithItsFiles(DocStoreMode? mode)
        {
            // the persons' module registers its mappers at the start, before the databases are checked
            _Db.App.RegisterMappers(BaseEntitiesModule.CreateMappers());
            var sourceDb = newDatabase();
            var source = _Db.Server.Current;
            var targetDb = newDatabase();
            var target = _Db.Server.Current;
            _Db.Server.Current = source;
            // the export and import leave their document stores to the composition: this one is closed with the test
            var composition = _Db.Server.Host.Values["Composition"];
            var runtimeComposition = RuntimeDatabase.NewComposition();
            _Db.Server.Host.Values["Composition"] = runtimeComposition;
            var settings = programSettings(runtimeComposition, mode);
            try
            {
                LxFile file;
                var content = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
                using (var docStore = new TestDocStore(_Db.Server.Host, sourceDb, settings))
                {
                    var anna = source.NewObject<Person>();
                    anna.Name = "Muster";
                    using (var stream = new MemoryStream(content))
                        anna.AddFile("Vollmacht", "vollmacht.pdf", "application/pdf", content: stream);
                    Assert.True(source.Commit(anna));
                    var ben = source.NewObject<Person>();
                    ben.Name = "Beispiel";
                    Assert.True(source.Commit(ben));
                    // his newest revision matches his stored row, as after a commit whose time has no digits below the column's
                    Revision.SaveRevision(source, source.GetObject<Person>(ben.Id, CachingOption.Disabled));
                    Assert.True(SpinWait.SpinUntil(() => docStore.Store.GetLxDocStoreFileMeta(anna.LxFiles.Single().DocStoreId) != null, 10000));

                    // what BackupDatabaseXml runs once its save dialog has given the file
                    var xml = Path.Combine(_Db.Dir, "export.xml");
                    var errors = new List<BackupError>();
                    typeof(Export).GetMethod("ExportDatabase", BindingFlags.Static | BindingFlags.NonPublic)
                        .Invoke(null, new object[] { xml, sourceDb, FirebirdServer.Provider, LxApp.Instance.ProgressInformation.CreateProgressBar(), 0, errors, false });
                    Assert.Empty(errors);

                    // the entry RestoreDatabaseXml writes with the import dialog's defaults (keep all), run as the next start does;
                    // an object it cannot import is traced (the exception files its closing message points to)
                    var traced = new List<Exception>();
                    _Db.Server.Host.Values["TraceException"] = (Func<object[], object>)(a => { lock (traced) traced.Add((Exception)a[0]); return null; });
                    var maintenance = new DatabaseMaintenance();
                    maintenance.Entries.Add(new ImportDatabase { ConnectionString = targetDb, ProviderName = FirebirdServer.Provider, ExportFilePath = xml, Suffix = "_Import" });
                    Maintenance.RunMaintenanceFile(Maintenance.CreateMaintenanceFile(maintenance), true).Wait();
                    _Db.Server.Host.Values.Remove("TraceException");
                    Assert.Empty(traced);

                    Assert.Equal("Beispiel", target.GetObject<Person>(ben.Id, CachingOption.Disabled)?.Name);
                    var imported = target.GetObject<Person>(anna.Id, CachingOption.Disabled);
                    Assert.Equal("Muster", imported?.Name);
                    file = imported.LxFiles.Single();
                    Assert.Equal("vollmacht.pdf", file.Filename);
                }
                // the program started on the new database opens the file from its document store
                using (new TestDocStore(_Db.Server.Host, targetDb, settings))
                    Assert.True(SpinWait.SpinUntil(() =>
                    {
                        try { return File.ReadAllBytes(file.SaveDataToDisk()).SequenceEqual(content); }
                        catch (Exception e) when (e is IOException || e is FileHandlerException) { return false; }
                    }, 10000));
            }
            finally
            {
                runtimeComposition.Dispose();
                _Db.Server.Host.Values["Composition"] = composition;
                _Db.Server.Current = _Db.Server.Op;
                foreach (var database in new[] { source, target })
                    database.Dispose();
                FbConnection.ClearAllPools();
                FbConnection.DropDatabase(sourceDb);
                FbConnection.DropDatabase(targetDb);
            }
        }

        /// <summary>
        /// The program's settings: it hands its computer settings (LocalUserSettings) to the composition, and its start
        /// registers the document-store settings there (DrariLixApp.Startup.cs); a mode is set as the settings page sets it.
        /// </summary>
        private ISettings programSettings(RuntimeComposition composition, DocStoreMode? mode)
        {
            composition.ComposeExportedValue(new LocalUserSettings());
            var settings = composition.GetExportedValue<ISettings>();
            settings.Register(new SettingDefinition<int>(GarnodexBaseConsts.DocStoreModeSi, "", (int)DocStoreMode.Combined, false, null, SettingsScopes.Computer));
            settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.FileBasedDocStorePathSi, "", Path.Combine(_Db.Dir, "DocStore"), false, null, SettingsScopes.Computer));
            if (mode != null)
                settings.SetValue(GarnodexBaseConsts.DocStoreModeSi, (int)mode);
            return settings;
        }

        [Fact]
        public void CleanUpRemovesTheStoredFileOfADeletedObjectFromTheProgramsDocumentStore()
        {
            _Db.App.RegisterMappers(BaseEntitiesModule.CreateMappers());
            var db = newDatabase();
            var access = _Db.Server.Current;
            var composition = _Db.Server.Host.Values["Composition"];
            var runtimeComposition = RuntimeDatabase.NewComposition();
            _Db.Server.Host.Values["Composition"] = runtimeComposition;
            try
            {
                using (var docStore = new TestDocStore(_Db.Server.Host, db, programSettings(runtimeComposition, null)))
                {
                    var anna = access.NewObject<Person>();
                    anna.Name = "Muster";
                    using (var stream = new MemoryStream(new byte[] { 1, 2, 3 }))
                        anna.AddFile("Vollmacht", "vollmacht.pdf", "application/pdf", content: stream);
                    Assert.True(access.Commit(anna));
                    var id = anna.LxFiles.Single().DocStoreId;
                    Assert.True(SpinWait.SpinUntil(() => docStore.Store.GetLxDocStoreFileMeta(id) != null, 10000));
                    var stored = new LxLocalFileHandler(docStore.Store, Path.Combine(_Db.Dir, "DocStore"), _Db.Dir).GetFilePathInFileBasedDocStore(id);
                    Assert.True(File.Exists(stored));
                    Assert.True(access.DeleteObject(anna.Id));

                    // the entry CleanUp.CleanUpDatabase writes once the user agreed, run as the next start does
                    var maintenance = new DatabaseMaintenance();
                    maintenance.Entries.Add(new CleanUpDatabase { ConnectionString = db, ProviderName = FirebirdServer.Provider });
                    Maintenance.RunMaintenanceFile(Maintenance.CreateMaintenanceFile(maintenance), true).Wait();

                    Assert.Null(docStore.Store.GetLxDocStoreFileMeta(id));
                    Assert.False(File.Exists(stored));
                }
            }
            finally
            {
                runtimeComposition.Dispose();
                _Db.Server.Host.Values["Composition"] = composition;
                _Db.Server.Current = _Db.Server.Op;
                access.Dispose();
                FbConnection.ClearAllPools();
                FbConnection.DropDatabase(db);
            }
        }

        /// <summary>
        /// A new database of the server as the program starts on it: its structure made, the default users and
        /// groups set up (setupDefaultData on the program's object access). It becomes the current one.
        /// </summary>
        private string newDatabase()
        {
            var builder = new FbConnectionStringBuilder(_Db.Server.ConnectionString);
            builder.Database = Path.Combine(Path.GetDirectoryName(builder.Database), "garnodex_test_x" + Guid.NewGuid().ToString("N") + ".fdb");
            var op = _Db.Server.Start(builder.ConnectionString);
            op.CheckUpdate(new List<string>());
            Assert.True(op.UpdateDatabase());
            var access = typeof(DrariLixApp).GetField("_ObjectAccess", BindingFlags.Instance | BindingFlags.NonPublic);
            access.SetValue(_Db.App, op);
            typeof(DrariLixApp).GetMethod("setupDefaultData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_Db.App, null);
            access.SetValue(_Db.App, _Db.Server.Op);
            return builder.ConnectionString;
        }

        private string extract(string zip, string entry)
        {
            var path = Path.Combine(_Db.Dir, "extracted_" + entry);
            using (var archive = ZipFile.OpenRead(zip))
                archive.GetEntry(entry).ExtractToFile(path, true);
            return path;
        }
    }
}
