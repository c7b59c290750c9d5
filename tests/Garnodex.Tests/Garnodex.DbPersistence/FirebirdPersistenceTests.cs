/*
 * Runs the object persistence and the document store against a real Firebird server.
 * FirebirdServer is the fixture shared by every test in the "Firebird" collection. It reads the
 * GARNODEX_FB_* environment variables and creates a database with a unique file name. It then
 * installs a test host as LxApp.Instance, registers the provider factories, and runs CheckUpdate,
 * UpdateDatabase and CheckUpdate again, keeping both check results for the tests. Current stores
 * the active ObjectPersistence in the host and reinstalls the host as LxApp.Instance. Start makes
 * each new session current, so tests that open a second session set Current back to Op when they
 * are done. Dispose drops the database, and FirebirdConnectionStringTests runs without a server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using FirebirdSql.Data.FirebirdClient;
using Garnodex.DbPersistence;
using Garnodex.DbPersistence.Firebird;
using Garnodex.DbPersistence.Firebird.Migrations;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.DatasetUpdates;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Xunit;

namespace Garnodex.Tests.DbPersistence
{
    /// <summary>
    /// Starts the persistence the way the program does against the Firebird server that
    /// firebird-setup.sh prepares (GARNODEX_FB_* environment): a new database per run, created by
    /// ObjectPersistence.CheckUpdate/UpdateDatabase through FirebirdDatabaseUpdater, dropped at the end.
    /// </summary>
    public sealed class FirebirdServer : IDisposable
    {
        /// <summary>
        /// The invariant provider name handed to every Initialize call and looked up in
        /// DbProviderManager.
        /// </summary>
        public const string Provider = "FirebirdSql.Data.FirebirdClient";
        public readonly TestHost Host;
        public readonly string ConnectionString;
        /// <summary>
        /// The main session, created in the constructor; the tests open further sessions through
        /// Start and dispose of them themselves.
        /// </summary>
        public readonly ObjectPersistence Op;
        /// <summary>
        /// FirstCheck is taken on the empty server before the update, and SecondCheck right after
        /// it.
        /// </summary>
        public readonly CheckUpdateResult FirstCheck, SecondCheck;
        public readonly bool Updated;
        /// <summary>
        /// A snapshot of the mappers present when the database was created. Mappers that tests add
        /// to the shared Model later do not appear in it.
        /// </summary>
        public readonly List<BaseObjectMapper> Mappers;

        public FirebirdServer()
        {
            // A missing variable fails at once with a hint about the setup script, instead of a
            // null surfacing later as a connection error.
            string env(string name) => Environment.GetEnvironmentVariable(name)
                ?? throw new InvalidOperationException(name + " is not set: run tests/Garnodex.Tests/Garnodex.DbPersistence/firebird-setup.sh (README)");
            // Keeps the directory and base name of GARNODEX_FB_DATABASE and appends an underscore
            // and a GUID. For example, dir/name.fdb becomes dir/name_<32 hex digits>.fdb, so every
            // run creates and drops its own database.
            var database = env("GARNODEX_FB_DATABASE");
            ConnectionString = new FbConnectionStringBuilder
            {
                DataSource = env("GARNODEX_FB_HOST"),
                Port = int.Parse(env("GARNODEX_FB_PORT")),
                UserID = env("GARNODEX_FB_USER"),
                Password = env("GARNODEX_FB_PASSWORD"),
                Database = Path.Combine(Path.GetDirectoryName(database), Path.GetFileNameWithoutExtension(database) + "_" + Guid.NewGuid().ToString("N") + ".fdb"),
                Charset = "UTF8",
                Dialect = 3,
                ServerType = FbServerType.Default
            }.ConnectionString;

            TestHost.AllowWpfSignatures();
            // The host must be LxApp.Instance before registerProviderFactories, which reads
            // LxApp.Instance.ProgramDir; the session is started only after that.
            Host = createHost();
            registerProviderFactories();
            Op = Start(ConnectionString);
            var messages = new List<string>();
            // The same message list collects the messages of both checks.
            FirstCheck = Op.CheckUpdate(messages);
            Mappers = Model.Instance.GetBaseMappers().ToList();
            Updated = Op.UpdateDatabase();
            SecondCheck = Op.CheckUpdate(messages);
            // Gives the main session a user of its own; the second sessions in the tests each get
            // a different new id.
            Op.ChangeCurrentUser(Guid.NewGuid());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static TestHost createHost()
        {
            // Fills in the values the persistence reads from the app: program and temp folders,
            // version text, users and rights, and the composition.
            var host = new TestHost(typeof(IGarnodexApp));
            host.Values["ProgramDir"] = AppDomain.CurrentDomain.BaseDirectory;
            host.Values["TempDir"] = Path.GetTempPath();
            host.Values["SoftwareVersion"] = "test";
            host.Values["UsersAndRights"] = new TestHost(typeof(IUsersAndRights)).Get<IUsersAndRights>();
            // The persistence core is loaded whole; of the Firebird module its exported parts.
            host.Values["Composition"] = new TestComposition(new AggregateCatalog(
                new AssemblyCatalog(typeof(ObjectPersistence).Assembly),
                new TypeCatalog(typeof(FirebirdDbProviderInfo), typeof(FirebirdDatabaseInfo), typeof(FirebirdQueryTranslator),
                    typeof(FirebirdDatabaseUpdater), typeof(FirebirdDatabaseValidator), typeof(FirebirdDocStoreSettingsCompat),
                    typeof(MigrateFB25To30))));
            // The new host becomes the global app before it is returned.
            LxApp.Instance = host.Get<IGarnodexApp>();
            return host;
        }

        /// <summary>
        /// DbProviderManager adds a factory row for each provider that ships its assembly to the
        /// system.data configuration section. On Mono every GetSection call returns a new DataSet, so
        /// the row never reaches DbProviderFactories (on .NET Framework it does); the same rows are
        /// handed to the table DbProviderFactories reads.
        /// </summary>
        private static void registerProviderFactories()
        {
            // Called first so that DbProviderFactories has built its table before the private
            // field is read.
            DbProviderFactories.GetFactoryClasses();
            // The private table is read by reflection; where the field does not exist the value is
            // null and nothing is added.
            var table = (DataTable)typeof(DbProviderFactories).GetField("_providerTable", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            // Only providers that name an assembly file can produce a factory row.
            foreach (var info in DbProviderManager.ProviderInfos.Where(p => !string.IsNullOrEmpty(p.AssemblyPath)))
            {
                // Find on the invariant name skips providers already in the table, so a second
                // fixture adds no duplicate rows.
                if (table != null && table.Rows.Find(info.InvariantName) == null)
                    table.Rows.Add(info.Name, info.Description, info.InvariantName,
                        info.FactoryTypeName + ", " + AssemblyName.GetAssemblyName(Path.Combine(LxApp.Instance.ProgramDir, info.AssemblyPath)).FullName);
            }
        }

        /// <summary>
        /// The object access the static helpers (Session, LockInfo, CriticalTask) work on, i.e. the
        /// session of "this program"; setting it also makes this host LxApp.Instance again.
        /// </summary>
        public ObjectPersistence Current
        {
            get => (ObjectPersistence)Host.Values["ObjectAccess"];
            set
            {
                // Putting the session into the host alone is not enough: the host is also made
                // LxApp.Instance again, because a test may have installed another app.
                Host.Values["ObjectAccess"] = value;
                LxApp.Instance = Host.Get<IGarnodexApp>();
            }
        }

        public ObjectPersistence Start(string connectionString)
        {
            // The new session is made current before Initialize, so after Start the caller has to
            // set Current back to Op itself, as the tests do.
            var op = new ObjectPersistence();
            Current = op;
            op.Initialize(connectionString, Provider);
            return op;
        }

        public void Dispose()
        {
            // Op is made current again so that disposal happens with this host as the global app.
            Current = Op;
            Op.Dispose();
            // Pooled connections would keep the database in use, and dropping it needs them
            // closed.
            FbConnection.ClearAllPools();
            FbConnection.DropDatabase(ConnectionString);
        }
    }

    /// <summary>
    /// One server fixture for the persistence tests; they set LxApp.Instance and register the basic
    /// mappers in the shared Model.
    /// </summary>
    [CollectionDefinition("Firebird")]
    public class FirebirdCollection : ICollectionFixture<FirebirdServer>
    {
    }

    [Collection("Firebird")]
    public class FirebirdPersistenceTests
    {
        /// <summary>
        /// Op always means the fixture's main session, never a session opened by Start.
        /// </summary>
        private readonly FirebirdServer _Server;
        private ObjectPersistence Op => _Server.Op;

        public FirebirdPersistenceTests(FirebirdServer server)
        {
            _Server = server;
            // An earlier test may have left another session current, so each test class instance
            // starts from Op.
            _Server.Current = Op;
        }

        /// <summary>
        /// Runs raw SQL on Op, fails on any error message, and returns the first column as a set of
        /// trimmed strings. Firebird's system table names are padded CHAR values, hence the Trim.
        /// </summary>
        private HashSet<string> column0(string sql, Dictionary<string, object> parameters = null)
        {
            var table = Op.ExecuteQuery(sql, parameters, out var message);
            Assert.Null(message);
            return new HashSet<string>(table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0]).Trim()));
        }

        [Fact]
        public void EmptyServerGetsDatabaseWithSchemaOfRegisteredMappers()
        {
            // The empty server was reported as a new database, updated, and reported current on
            // the second check.
            Assert.Equal(CheckUpdateResult.NewDataBase, _Server.FirstCheck);
            Assert.True(_Server.Updated);
            Assert.Equal(CheckUpdateResult.UpdateNotNeeded, _Server.SecondCheck);
            Assert.Equal("Firebird", DbProviderManager.GetProviderInfo(FirebirdServer.Provider).NiceName);

            // Every user column, as "Table.Field".
            var columns = column0("SELECT TRIM(RDB$RELATION_NAME) || '.' || TRIM(RDB$FIELD_NAME) FROM RDB$RELATION_FIELDS WHERE RDB$SYSTEM_FLAG = 0");
            // The columns the snapshot's mappers need. Mappers without tables and user-defined
            // fields are left out, because user fields come only from a later UpdateDatabase.
            var expected = _Server.Mappers.Where(m => m.TableNeeded)
                .SelectMany(m => m.Fields.Where(f => !f.IsUserDefined).Select(f => m.TableName + "." + f.FieldName)).ToList();
            Assert.Contains("LxObject.ObjectData", expected);
            // Every expected column exists; extra columns in the database are allowed.
            Assert.Empty(expected.Except(columns));
            Assert.Contains("DatabaseVersion.Version", columns);
            var primaryKeys = column0("SELECT TRIM(RDB$RELATION_NAME) FROM RDB$RELATION_CONSTRAINTS WHERE RDB$CONSTRAINT_TYPE = 'PRIMARY KEY'");
            // Every mapper table has a primary key constraint.
            Assert.Empty(_Server.Mappers.Where(m => m.TableNeeded).Select(m => m.TableName).Except(primaryKeys));
        }

        [Fact]
        public void ObjectsAreCommittedListedChangedAndDeleted()
        {
            // The random marker keeps these objects apart from those of other tests in the shared
            // database.
            var marker = Guid.NewGuid().ToString("N");
            var first = Op.NewObject<LxExtension>();
            first.Comment = marker;
            var second = Op.NewObject<LxExtension>();
            second.Comment = marker;
            Assert.True(Op.Commit(first));
            Assert.True(Op.Commit(second));

            var listed = Op.GetInfoList<LxExtension>("ObjectName", x => x.Comment == marker).ToList();
            // Both committed ids are listed, compared in GUID order because the listing's own
            // order is not checked.
            Assert.Equal(new[] { first.Id, second.Id }.OrderBy(i => i.Guid), listed.Select(i => i.Id).OrderBy(i => i.Guid));
            Assert.All(listed, i => Assert.Equal(typeof(LxExtension), i.Type));

            // The first commit creates one revision, and the change below adds a second.
            Assert.Single(Op.GetRevisions(first.Id));
            first.Comment = marker + " changed";
            Assert.True(Op.Commit(first));
            Assert.Equal(2, Op.GetRevisions(first.Id).Count());
            Assert.Equal(2, Op.GetRevisions(first.Id, DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1)).Count());
            // A range starting tomorrow contains neither revision.
            Assert.Empty(Op.GetRevisions(first.Id, DateTime.Now.AddDays(1)));
            Assert.Equal(marker + " changed", Op.GetObject<LxExtension>(first.Id, CachingOption.Disabled).Comment);
            // The changed comment is also in the stored XML, not only in the mapped column.
            Assert.Equal(marker + " changed", Op.GetObjectXml(first.Id).Root.Elements().Single(e => e.Name.LocalName == "Comment").Value);

            // Deleting only marks the object Deleted; DeleteObjectIrrevocably then removes it, and
            // ExistsObject is false.
            Assert.True(Op.DeleteObject(second.Id));
            Assert.Equal(LxObjectState.Deleted, Op.GetObjectInfo(second.Id).ObjectState);
            Assert.True(Op.DeleteObjectIrrevocably(second.Id));
            Assert.False(Op.ExistsObject(second.Id));
            // StartsWith matches the changed comment of first, so only first remains.
            Assert.Equal(new[] { first.Id }, Op.GetIdList<LxExtension>(null, x => x.Comment.StartsWith(marker)));
        }

        [Fact]
        public void ObjectLockedByOneSessionIsRefusedToAnother()
        {
            var obj = Op.NewObject<LxExtension>();
            Assert.True(Op.Commit(obj));
            Assert.True(Op.LockObject(obj));
            // Locking again in the same session succeeds as well.
            Assert.True(Op.LockObject(obj));

            // Start makes this second session current right away.
            var other = _Server.Start(_Server.ConnectionString);
            try
            {
                // The second session is checked before use, as the fixture does for Op.
                other.CheckUpdate(new List<string>());
                other.ChangeCurrentUser(Guid.NewGuid());
                Assert.NotEqual(Op.CurrentSession, other.CurrentSession);
                Assert.True(other.UpdateSessionVitalSigns());
                // Once the second session has updated its vital signs, Op lists it as active.
                Assert.Contains(Op.ListActiveSessions(), s => s.Id == other.CurrentSession);
                var copy = other.GetObject<LxExtension>(obj.Id);
                // The other session can neither lock nor unlock an object that Op holds.
                Assert.False(other.LockObject(copy));
                Assert.True(other.IsLockedByOtherSession(copy));
                Assert.False(other.UnlockObject(copy));

                // Op has to be current to unlock its own lock, then the second session takes over.
                _Server.Current = Op;
                Assert.True(Op.UnlockObject(obj));
                _Server.Current = other;
                Assert.True(other.LockObject(copy));
                Assert.True(other.IsLockedByThisSession(copy));
            }
            finally
            {
                // The second session is disposed and Op made current again, even if an assertion
                // failed.
                other.Dispose();
                _Server.Current = Op;
            }
            // Ending the session released its lock.
            Assert.True(Op.LockObject(obj));
        }

        [Fact]
        public void ListQueriesTakeAnEmptyTypeListAndAStartIndex()
        {
            var marker = Guid.NewGuid().ToString("N");
            var ids = Enumerable.Range(0, 3).Select(i =>
            {
                var ext = Op.NewObject<LxExtension>();
                ext.Comment = marker;
                // Each object gets a random Host, so the field query below returns three distinct
                // values.
                ext.Host = LxId.NewInstance();
                Assert.True(Op.Commit(ext));
                return ext.Id;
            }).OrderBy(i => i.Guid).ToList();

            // The same marker query matches none of the three objects with ByType and all of them
            // with NotByType.
            Assert.Empty(Op.GetIdList<LxExtension>(null, x => x.Comment == marker && x.ByType()));
            Assert.Equal(ids, Op.GetIdList<LxExtension>(null, x => x.Comment == marker && x.NotByType()).OrderBy(i => i.Guid));

            // Selects only the Host column as output.
            var output = new Expression<Func<LxExtension, object>>[] { x => x.Host };
            var all = Op.GetFieldContents<LxExtension>("Host", x => x.Comment == marker, output).Select(r => r[0]).ToList();
            Assert.Equal(3, all.Count);
            // Start index 1 skips the first row, so the result equals the full list without its
            // first value. Both calls sort by "Host", which keeps the rows in the same order.
            Assert.Equal(all.Skip(1), Op.GetFieldContents<LxExtension>("Host", x => x.Comment == marker, output, 1).Select(r => r[0]));
        }

        [Fact]
        public void CriticalTaskIsPendingUntilClosedOrItsSessionEnds()
        {
            // A type name unique to this run, so tasks from other runs or tests are not counted.
            var type = "Test" + Guid.NewGuid().ToString("N").Substring(0, 20);
            var task = Op.StartCriticalTask(type, "running");
            Assert.Equal(new[] { task }, Op.ListPendingCriticalTasks(type, foreignOnly: false).Select(t => t.Id));
            Assert.Contains(task, Op.ListPendingCriticalTasks(null, false).Select(t => t.Id));
            // With the default arguments the session's own task is not listed; foreignOnly: false
            // above includes it.
            Assert.Empty(Op.ListPendingCriticalTasks(type));
            // False closes the task as Failed. The leading "+" appends the text to the existing
            // comment: "running" + " and aborted" gives "running and aborted", as the assertion
            // below shows.
            Assert.True(Op.CloseCriticalTask(task, false, "+ and aborted"));
            Assert.Empty(Op.ListPendingCriticalTasks(type, foreignOnly: false));
            var closed = Op.GetBaseObject<CriticalTask>(task);
            Assert.Equal(CriticalTaskState.Failed, closed.State);
            Assert.Equal("running and aborted", closed.Comment);

            // A task left behind by a session that ended blocks others until the old task check.
            var other = _Server.Start(_Server.ConnectionString);
            other.CheckUpdate(new List<string>());
            other.ChangeCurrentUser(Guid.NewGuid());
            var orphan = other.StartCriticalTask(type, "left behind");
            other.Dispose();
            _Server.Current = Op;
            // Skipping the old task check still reports the orphan; the check itself removes it
            // from the pending list.
            Assert.Equal(new[] { orphan }, Op.ListPendingCriticalTasks(type, skipOldTaskCheck: true).Select(t => t.Id));
            Assert.Empty(Op.ListPendingCriticalTasks(type, skipOldTaskCheck: false));
        }

        [Fact]
        public void ObjectOfATypeWithUserFieldsIsChangedAfterItsFirstCommit()
        {
            var mapper = Model.Instance.GetBaseMapper(typeof(LxExtension));
            var userField = new FieldInformation { Mapper = mapper, FieldKind = FieldInformation.Kind.Textual, FieldName = "UserNote", FieldType = DbType.String, MaxLength = 100, ValueScript = "UserNote", IsUserDefined = true };
            // Adds a user-defined field to the existing LxExtension mapper in the shared Model.
            mapper.Fields.Add(userField);
            try
            {
                // UpdateDatabase adds the column for the new field.
                Assert.True(Op.UpdateDatabase());
                var ext = Op.NewObject<LxExtension>();
                ext.SetUserFieldValue("UserNote", "first");
                Assert.True(Op.Commit(ext));
                ext.Comment = "changed";
                ext.SetUserFieldValue("UserNote", "second");
                Assert.True(Op.Commit(ext));
                Assert.Equal("changed", Op.GetObject<LxExtension>(ext.Id, CachingOption.Disabled).Comment);
                // The user field's value is read back through GetObject_FieldsOnly.
                Assert.Equal("second", Op.GetObject_FieldsOnly<LxExtension>(ext.Id).GetUserFieldValue("UserNote"));
            }
            finally
            {
                // Only the mapper entry is removed; the test leaves the database schema as it is.
                mapper.Fields.Remove(userField);
            }
        }

        [DataContract]
        public class TestPart : LxSubObject
        {
        }

        [DataContract]
        public class PartOwner : LxExtension
        {
            [DataMember]
            public LxCollection<TestPart> Parts { get; set; }
        }

        [Fact]
        public void SubObjectsAreFoundFromTheFirstCommitAndAnOwnerWithoutThemIsChanged()
        {
            // This mapper stays registered in the shared Model, so later UpdateDatabase calls see
            // it too.
            var mapper = new ObjectMapper<PartOwner> { TableName = "PartOwner", ObjectTypeId = 6801 };
            mapper.Fields.Add(new FieldInformation { Mapper = mapper, FieldKind = FieldInformation.Kind.Key, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
            mapper.References.Add(new ReferenceInformation<TestPart> { Mapper = mapper, ObjectTypeId = 6802, TableName = "TestPart", ValueScript = "Parts" });
            Model.Instance.AddMapper(mapper);
            Assert.True(Op.UpdateDatabase());

            var owner = Op.NewObject<PartOwner>();
            // One part, which the query below finds by Position == 0.
            owner.Parts = new LxCollection<TestPart>(owner) { new TestPart() };
            Assert.True(Op.Commit(owner));
            Assert.Equal(new[] { owner.Id }, Op.GetIdList<PartOwner>(null, x => x.Parts.Any(p => p.Position == 0)));
            // Committing the owner with no parts removes the stored part, so the same query then
            // finds nothing.
            owner.Parts = null;
            owner.Comment = "changed";
            Assert.True(Op.Commit(owner));
            Assert.Empty(Op.GetIdList<PartOwner>(null, x => x.Parts.Any(p => p.Position == 0)));
        }

        [DataContract]
        public class FixedNote : LxSimpleObject
        {
            [DataMember]
            public string Code { get; set; }
        }

        [Fact]
        public void SimpleObjectWithAFixedTextFieldIsReadBack()
        {
            // A simple object mapper with a fixed-length text field of 20 characters.
            var mapper = new SimpleObjectMapper<FixedNote> { TableName = "FixedNote", ObjectTypeId = 7001 };
            mapper.Fields.Add(new FieldInformation { Mapper = mapper, FieldKind = FieldInformation.Kind.PrimaryKey, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
            mapper.Fields.Add(new FieldInformation { Mapper = mapper, FieldKind = FieldInformation.Kind.TextFixed, FieldName = "Code", FieldType = DbType.String, MaxLength = 20, ValueScript = "Code" });
            Model.Instance.AddSimpleMapper(mapper);
            Assert.True(Op.UpdateDatabase());

            var note = new FixedNote { Code = "AZ 4711" };
            // Simple objects are committed with CommitBaseObject, here always as a new row.
            Assert.True(Op.CommitBaseObject(note, KindOfCommit.AlwaysNew));
            // "AZ 4711" has 7 characters, fewer than the 20 of the fixed field, and it reads back
            // unchanged.
            Assert.Equal("AZ 4711", Op.GetSimpleObject<FixedNote>(note.Id).Code);
        }

        [Fact]
        public void DocumentIsStoredAndReadBackThroughDocStore()
        {
            using (var store = new DocStorePersistence())
            {
                // The document store runs on the same database as the objects and finds its schema
                // already current.
                store.Initialize(_Server.ConnectionString, FirebirdServer.Provider);
                Assert.Equal(CheckUpdateResult.UpdateNotNeeded, store.CheckUpdate(new List<string>()));
                var owner = Guid.NewGuid().ToString("N");
                var content = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
                var file = new LxDocStoreFile { Filename = "letter.pdf", Owner = owner, Checksum = "c", Data = new MemoryStream(content) };
                // Committing assigns the file's Id, which the reads below use.
                Assert.True(store.CommitLxDocStoreFile(file, KindOfCommit.Insert));

                using (var back = store.GetLxDocStoreFile(file.Id))
                using (var data = new MemoryStream())
                {
                    back.Data.CopyTo(data);
                    // All 3000 bytes, the values 0 to 255 repeated, come back unchanged with the
                    // file name.
                    Assert.Equal(content, data.ToArray());
                    Assert.Equal("letter.pdf", back.Filename);
                }
                // A metadata read carries no data stream.
                Assert.Null(store.GetLxDocStoreFileMeta(file.Id).Data);
                // The owner criterion finds exactly this file.
                Assert.Equal(new[] { file.Id }, store.GetLxDocStoreFileIdList(null, d => d.Owner == owner));
                Assert.True(store.DeleteLxDocStoreFile(file.Id));
                // After deletion a full read returns null.
                Assert.Null(store.GetLxDocStoreFile(file.Id));
            }
        }

        [Fact]
        public void ExecuteQueryReturnsRowsAndABadStatementItsMessage()
        {
            // The query returns the version string of the running persistence assembly, so the
            // [[LxVersion]] table name reaches the real version table.
            var versions = column0("SELECT \"VersionString\" FROM \"[[LxVersion]]\" WHERE \"Active\" = @active",
                new Dictionary<string, object> { { "@active", true } });
            Assert.Contains(typeof(ObjectPersistence).Assembly.GetName().Version.ToString(), versions);

            // A bad statement does not throw: it returns an empty table and a message that names
            // the table.
            var table = Op.ExecuteQuery("SELECT * FROM \"NoSuchTable\"", null, out var message);
            Assert.Equal(0, table.Rows.Count);
            Assert.Contains("NoSuchTable", message);

            // The second statement is blank, and the batch reports false.
            var statements = new[] { Tuple.Create("DELETE FROM \"[[LxVersion]]\" WHERE 1 = 0", (Dictionary<string, object>)null), Tuple.Create(" ", (Dictionary<string, object>)null) };
            Assert.False(Op.ExecuteNonQuery(statements, out message));
            // No transaction is left open after the failed batch.
            Assert.Null(Op.GetTransaction());
        }

        [Fact]
        public void DatabaseOfNewerModulesIsNotUpdatedAndNoMigrationIsDue()
        {
            var module = typeof(ObjectPersistence).Assembly.GetName();
            try
            {
                LxVersion.RegisterVersion(Op, module.Name, new Version(99, 0, 0, 0));
                var messages = new List<string>();
                Assert.Equal(CheckUpdateResult.DatabaseNewer, Op.CheckUpdate(messages));
                Assert.Contains(messages, m => m.Contains(module.Name));
            }
            finally
            {
                // The real module version is registered again even if the assertions fail, because
                // other tests share this database.
                LxVersion.RegisterVersion(Op, module.Name, module.Version);
            }
            Assert.NotEqual(CheckUpdateResult.DatabaseNewer, Op.CheckUpdate(new List<string>()));
            // A database created on Firebird 3 needs no FB 2.5 boolean migration.
            Assert.Equal(CheckUpdateResult.UpdateNotNeeded, Op.CheckForMigration());
        }

        [Fact]
        public void FailedDatasetUpdateIsClosedAsFailedWithIndexesActive()
        {
            // A dataset whose single entry sets a column that does not exist in LxObject, so
            // applying it fails.
            var file = Path.Combine(Path.GetTempPath(), "gx-dataset-" + Guid.NewGuid().ToString("N") + ".xml");
            var info = new DatasetUpdateInfo { Name = "TestSet", LastChange = DateTime.Now };
            var entry = new UpdateEntry { LastChange = DateTime.Now };
            var table = new UpdateTableInfo { TableName = "LxObject" };
            table.Fields.Add(new UpdateFieldInfo { FieldName = "NoSuchColumn", StringValue = "x" });
            entry.TableInfos.Add(table);
            info.Entries.Add(entry);
            using (var stream = File.Create(file))
                new DataContractSerializer(typeof(DatasetUpdateInfo)).WriteObject(stream, info);
            var requirements = new DatasetRequirements { VersionName = "test", VersionTimeStamp = DateTime.Now };
            requirements.Items.Add(new DatasetRequiredItem { Id = Guid.NewGuid(), DatasetName = "TestSet", FileName = "TestSet.xml", TimeStamp = DateTime.Now, Path = file });
            try
            {
                // Requirements are reset before and after, so no earlier or leftover requirement
                // takes part.
                Op.ResetDatasetRequirements(false);
                Op.AddDatasetRequirements(requirements);
                // The failure reaches the caller as an exception.
                Assert.ThrowsAny<Exception>(() => Op.UpdateDatasets(null));
            }
            finally
            {
                Op.ResetDatasetRequirements(false);
                File.Delete(file);
            }

            // After the failure no index on LxObject is left inactive.
            Assert.Empty(column0("SELECT RDB$INDEX_NAME FROM RDB$INDICES WHERE RDB$RELATION_NAME = 'LxObject' AND RDB$INDEX_INACTIVE = 1"));
            // The dataset update's critical task was closed as Failed.
            var task = Op.GetFirstObject<CriticalTask>(x => x.Type == "DatasetUpdate");
            Assert.Equal(CriticalTaskState.Failed, task.State);
        }

        [Fact]
        public void WrongPasswordFailsWhenTheDatabaseIsChecked()
        {
            // A random wrong password, with every other part of the connection string unchanged.
            var builder = new FbConnectionStringBuilder(_Server.ConnectionString) { Password = "wrong" + Guid.NewGuid().ToString("N") };
            // Start makes this session current, so the finally block puts Op back.
            var op = _Server.Start(builder.ConnectionString);
            try
            {
                // Start and Initialize succeed; the wrong password only fails when CheckUpdate
                // connects.
                var ex = Assert.Throws<FbException>(() => op.CheckUpdate(new List<string>()));
                Assert.Equal(335544472, ex.ErrorCode);
            }
            finally
            {
                op.Dispose();
                _Server.Current = Op;
            }
        }
    }

    /// <summary>The Firebird provider's connection string encryption, which needs no server.</summary>
    public class FirebirdConnectionStringTests
    {
        [Fact]
        public void AnAlreadyEncryptedConnectionStringIsKeptAsItIs()
        {
            // The provider info works without a server, so this class is not in the Firebird
            // collection.
            var info = new FirebirdDbProviderInfo();
            var encrypted = info.EncryptConnectionString("data source=127.0.0.1;initial catalog=kanzlei.fdb;user id=SYSDBA;password=geheim");
            // The plain password text no longer appears in the encrypted string.
            Assert.DoesNotContain("geheim", encrypted);

            // e.g. the doc store's connection string reloaded from the saved settings
            Assert.Equal(encrypted, info.EncryptConnectionString(encrypted));
            // Decrypting the encrypted string restores the original password.
            Assert.Equal("geheim", new FbConnectionStringBuilder(info.DecryptConnectionString(encrypted)).Password);
        }
    }
}
