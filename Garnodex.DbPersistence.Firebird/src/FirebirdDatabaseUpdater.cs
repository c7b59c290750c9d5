/*
 * Compares the mappers of the object model with the schema of a Firebird database, then creates
 * tables, adds, retypes and drops columns, and rebuilds primary keys and indexes to match. One
 * FirebirdMetadata instance holds all shared state: the connection, a schema snapshot read through
 * GetSchema, the pending change lists and the current transaction. Callers first set
 * DatabaseAccess, which binds the connection, and then call CheckUpdate. CheckUpdate compares
 * module versions and sets the update flag. Update refuses to run until CheckUpdate has been
 * called; it gathers and runs all changes in one transaction, writes column comments in a second
 * one and registers the module versions. Backup and restore run gbak for server databases and the
 * Firebird services API for embedded ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using static Garnodex.DbPersistence.Resources.DbRes;

namespace Garnodex.DbPersistence.Firebird
{
	/// <summary>
	/// The contract name is the provider's invariant name. NonShared gives each import its own
	/// instance, and so its own metadata, connection binding and flags.
	/// </summary>
	[Export("FirebirdSql.Data.FirebirdClient", typeof(IDatabaseUpdater))]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class FirebirdDatabaseUpdater : IDatabaseUpdater
	{
		/// <summary>
		/// The single state object that every public entry point passes to its private Do…
		/// counterpart.
		/// </summary>
		private FirebirdMetadata _DBMetadata;

		public FirebirdDatabaseUpdater()
		{
			this._DBMetadata = new FirebirdMetadata();
		}

		/// <summary>
		/// Shared state for one check/update cycle. The DataTable snapshots are read by column
		/// position later on, so they must come from GetDatabaseSchema.
		/// </summary>
		private class FirebirdMetadata
		{
			internal DataTable tables;
			internal DataTable columns;
			internal DataTable primaryKeys;
			internal DataTable indexes;
			/// <summary>
			/// Expression indexes read straight from RDB$INDICES, as (trimmed name, trimmed table,
			/// expression source). They are matched to a column by searching the expression text
			/// for the quoted column name.
			/// </summary>
			internal List<(string name, string Table, string Expression)> indexComputed;
			internal DataTable indexColumns;
			/// <summary>
			/// Index names handed out by getFreeIndexName during this run. This keeps two new
			/// indexes on the same table from getting the same name before either exists in the
			/// snapshot.
			/// </summary>
			internal HashSet<string> newIndexes;
			internal List<string> drop_indexes = new List<string>();
			/// <summary>
			/// Keyed "TableName/FieldName". DoUpdate clears it so that answers from before the
			/// schema change are not reused.
			/// </summary>
			internal Dictionary<string, bool> fieldInstalledCache = new Dictionary<string, bool>();
			/// <summary>
			/// COMMENT ON statements gathered while tables are created. DoUpdate runs them in a
			/// separate transaction after the main commit.
			/// </summary>
			internal List<string> descriptionUpdates = new List<string>();
			internal FbTransaction trans;
			internal IEnumerable<BaseObjectMapper> mappers;
			internal IEnumerable<SimpleObjectMapper> soMappers;

			/// <summary>
			/// Pending change sets keyed by table name. checkTable fills them and DoDatabaseUpdate
			/// resets them, then runs them.
			/// </summary>
			internal TableInformation create_tables;
			internal TableInformation add_columns;
			internal TableInformation modify_columns;
			internal TableInformation modify_columns_nullable;
			internal TableColumnsList drop_columns;
			internal TableColumnsList drop_pk;
			/// <summary>
			/// Tables already compared in this run. A table shared by several mappers is checked
			/// only with the field list of the first mapper that reaches it.
			/// </summary>
			internal HashSet<string> processedTables;
			internal Dictionary<string, FieldInformation> create_pk;
			internal TableInformation create_indexes;

			internal FbConnection Connection;
			/// <summary>
			/// Set by DoCheckUpdate. DoUpdate refuses to run when it is false, unless force is
			/// given.
			/// </summary>
			internal bool update_needed;
			internal bool check_update_called;

			/// <summary>
			/// Starts a read-committed transaction with record versions, so reads take the latest
			/// committed row version. It replaces trans, so commands created afterwards join the
			/// new transaction.
			/// </summary>
			internal void SetupTransaction()
			{
				var transOptions = new FbTransactionOptions();
				transOptions.TransactionBehavior |= FbTransactionBehavior.ReadCommitted |
				                                    FbTransactionBehavior.RecVersion;
				this.trans = this.Connection.BeginTransaction(transOptions);
			}

			internal FbCommand CreateCommand()
			{
				return this.CreateCommand(null);
			}

			/// <summary>
			/// Binds the command to whatever transaction is current. Passing null leaves the text
			/// to be set by the caller.
			/// </summary>
			internal FbCommand CreateCommand(string commandText)
			{
				var cmd = this.Connection.CreateCommand();
				cmd.Transaction = this.trans;
				cmd.CommandText = commandText;
				return cmd;
			}
		}

		/// <summary>
		/// Raises OnProgress only when someone has subscribed.
		/// </summary>
		protected void doProgress(Garnodex.Infrastructure.Interfaces.Action action, int step, int maxSteps)
		{
			if (this.OnProgress != null)
				this.OnProgress(this, new DatabaseUpdaterProgressEventArgs(action, step, maxSteps));
		}

		private DbCommandBuilder commandBuilder;

		private DbProviderFactory providerFactory;

		/// <summary>
		/// Resolves the provider factory by invariant name on first use. The command builder is
		/// used here only to quote identifiers in generated DDL.
		/// </summary>
		private void Init()
		{
			if (this.providerFactory == null)
				this.providerFactory = DbProviderFactories.GetFactory("FirebirdSql.Data.FirebirdClient");
			if (this.commandBuilder == null)
				this.commandBuilder = this.providerFactory.CreateCommandBuilder();
		}

		public void CheckDatabase()
		{
			this.DoCheckDatabase(this._DBMetadata);
		}

		/// <summary>
		/// Throws when DatabaseAccess has not bound a Firebird connection. It creates the database
		/// when it cannot be opened, rejects unsupported server versions, and then leaves the
		/// connection open and loads the schema snapshot.
		/// </summary>
		private void DoCheckDatabase(FirebirdMetadata meta)
		{
			if (meta?.Connection == null) throw new Exception("Connection is not a FbConnection");
			this.Init();

			// Any failure to open counts as "no database" here. overwrite: false keeps an existing
			// file from being replaced.
			if (!this.validFBDatabase(meta.Connection))
				FbConnection.CreateDatabase(meta.Connection.ConnectionString, pageSize: 4096, forcedWrites: true, overwrite: false);
			string message;
			if (!this.validFBVersion(meta.Connection, out message))
				throw new Exception(message);
			meta.Connection.Open();
			this.GetDatabaseSchema(meta);
		}

		public bool IsTableInstalled(BaseObjectMapper mapper)
		{
			return this.GetIsTableInstalled(mapper, this._DBMetadata);
		}

		/// <summary>
		/// A mapper without a table counts as installed. An empty or missing snapshot triggers a
		/// full DoCheckDatabase first, which also opens the connection.
		/// </summary>
		private bool GetIsTableInstalled(BaseObjectMapper mapper, FirebirdMetadata metadata)
		{
			if (!mapper.TableNeeded) return true;
			if (metadata.tables == null || metadata.tables.Rows.Count == 0)
				this.DoCheckDatabase(metadata);

			var dr_Array = metadata.tables.Select(string.Format("TABLE_NAME = '{0}'", mapper.TableName));
			return dr_Array.Length != 0;
		}

		public bool IsFieldInstalled(FieldInformation fieldInfo)
		{
			return this.DoGetIsFieldInstalled(fieldInfo, this._DBMetadata);
		}

		/// <summary>
		/// Looks up the cache first. A user-defined field is looked for in the mapper's
		/// UserTableName (through an ObjectMapper cast); every other field is looked for in
		/// TableName. A field is reported installed when its mapper needs no table or the table is
		/// missing, and the result is cached either way.
		/// </summary>
		private bool DoGetIsFieldInstalled(FieldInformation fieldInfo, FirebirdMetadata metadata)
		{
			string fieldKey = string.Format("{0}/{1}", fieldInfo.Mapper.TableName, fieldInfo.FieldName);
			if (metadata.fieldInstalledCache.ContainsKey(fieldKey))
				return metadata.fieldInstalledCache[fieldKey];
			var mapper = Model.Instance.GetBaseMapper(fieldInfo.Mapper.ObjectTypeId);
			if (mapper == null)
				throw new Exception(string.Format("No Mapper found for ObjectTypeId {0}", fieldInfo.Mapper.ObjectTypeId));

			bool result = true;
			if (mapper.TableNeeded)
				if (this.IsTableInstalled(mapper))
				{
					var dr_Array = metadata.columns.Select(string.Format("TABLE_NAME = '{0}' AND COLUMN_NAME = '{1}'", fieldInfo.IsUserDefined ? ((ObjectMapper)mapper).UserTableName : mapper.TableName, fieldInfo.FieldName));
					result = dr_Array.Length != 0;
				}

			metadata.fieldInstalledCache[fieldKey] = result;
			return result;
		}

		/// <summary>
		/// Returns BaseTablesNotFound when the LxModule or LxVersion table is missing. Otherwise it
		/// checks each client module and folds the results: ClientOlder always sets DatabaseNewer,
		/// while NotRegistered and DbOlder turn only DatabaseSame into DatabaseOlder. So if module
		/// A is DbOlder and module B is ClientOlder, the result is DatabaseNewer in either order.
		/// Persistence that is not ObjectPersistence returns DatabaseOlder, so the caller goes on
		/// to the field checks.
		/// </summary>
		private CheckModuleResult CheckModules(List<string> messages)
		{
			var objectPersistence = this.DatabaseAccess as ObjectPersistence;
			if (objectPersistence != null)
			{
				BaseObjectMapper mapper;
				mapper = Model.Instance.GetBaseMapper(typeof(LxModule));
				if (!this.IsTableInstalled(mapper))
				{
					// db has no table LxModule, so an update from very old version is needed;
					return CheckModuleResult.BaseTablesNotFound;
				}
				mapper = Model.Instance.GetBaseMapper(typeof(LxVersion));
				if (!this.IsTableInstalled(mapper))
				{
					// db has no table LxVersion, so an update from very old version is needed;
					return CheckModuleResult.BaseTablesNotFound;
				}

				CheckModuleResult result = CheckModuleResult.DatabaseSame;

				var moduleVersions = this.GetClientModules();
				foreach (var moduleName in moduleVersions.Keys)
				{
					var moduleVersion = moduleVersions[moduleName];

					Version dbModuleVersion = default;
					LxVersionState checkResult = LxVersion.CheckVersion(objectPersistence, moduleName, moduleVersion, ref dbModuleVersion);
					switch (checkResult)
					{
						case LxVersionState.NotRegistered:
							if (result == CheckModuleResult.DatabaseSame)
								result = CheckModuleResult.DatabaseOlder;
							messages.Add(string.Format(ModuleNotRegisteredP1, moduleName));
							break;
						case LxVersionState.ClientOlder:
							result = CheckModuleResult.DatabaseNewer;
							messages.Add(string.Format(ModuleNewerMsgP3, moduleName, moduleVersion, dbModuleVersion));
							break;
						case LxVersionState.DbOlder:
							if (result == CheckModuleResult.DatabaseSame)
								result = CheckModuleResult.DatabaseOlder;
							messages.Add(string.Format(ModuleOlderMsgP3, moduleName, dbModuleVersion, moduleVersion));
							break;
						case LxVersionState.Same:
							messages.Add(string.Format(ModuleSameMsgP2, moduleName, moduleVersion));
							break;
					}

				}

				return result;

			}

			return CheckModuleResult.DatabaseOlder;
		}

		/// <summary>
		/// One entry per distinct assembly name among the mapper types, with the version of the
		/// first mapper seen from that assembly.
		/// </summary>
		private Dictionary<string, Version> GetClientModules()
		{
			var moduleVersions = new Dictionary<string, Version>();
			foreach (var mapper in Model.Instance.GetBaseMappers())
			{
				AssemblyName name = mapper.GetType().Assembly.GetName();
				if (!moduleVersions.ContainsKey(name.Name))
					moduleVersions[name.Name] = name.Version;
			}
			return moduleVersions;
		}

		/// <summary>
		/// Flags that the check ran, then opens the database and compares module versions.
		/// DatabaseNewer and DatabaseSame return at once. BaseTablesNotFound and DatabaseOlder fall
		/// through to the critical-task and session checks and to the decision on the update
		/// result.
		/// </summary>
		private CheckUpdateResult DoCheckUpdate(List<string> messages, bool ignoreCriticalTasks)
		{
			var meta = this._DBMetadata;
			meta.check_update_called = true;
			this.DoCheckDatabase(meta);

			var modResult = CheckModules(messages);
			switch (modResult)
			{
				case CheckModuleResult.DatabaseNewer:
					return CheckUpdateResult.DatabaseNewer;
				case CheckModuleResult.DatabaseSame:
					return CheckUpdateResult.DatabaseUpToDate;
			}

			var objectAccess = this.DatabaseAccess as IObjectAccess;
			// For an embedded object store, a pending update critical task or another active
			// session blocks the update. Any exception inside these checks is swallowed, and the
			// method then goes on as if nothing were blocking.
			if (objectAccess != null && objectAccess.Embedded && !ignoreCriticalTasks)
			{
				try
				{
					// Check for critical Task
					BaseObjectMapper mapper = Model.Instance.GetBaseMapper(typeof(CriticalTask));
					if (this.GetIsTableInstalled(mapper, meta))
					{
						var crtTasks = objectAccess.ListPendingCriticalTasks("DatabaseUpdateCriticalTask", skipOldTaskCheck: true).Any();
						if (crtTasks)
							return CheckUpdateResult.CriticalTasks;
					}

					// Check for active sessions if no command-line flags silentStart or hiddenStart are set
					if (LxApp.Instance.RuntimeFlags.AllFlagsUnset("hiddenStart", "silentStart"))
					{
						mapper = Model.Instance.GetBaseMapper(typeof(Session));
						if (this.GetIsTableInstalled(mapper, meta))
						{
							var activeSessions = Session.ActiveSessions();
							var sid = objectAccess.CurrentSession;
							// Counts only sessions that have an Id whose Guid differs from the
							// caller's current session.
							var otherSessions = activeSessions.Where(s => s.Id != null && s.Id.Guid != objectAccess.CurrentSession);
							if (otherSessions != null && otherSessions.Count() > 0)
							{
								messages.Add(string.Format(UpdateSessionsActiveP1, otherSessions.Count()));
								return CheckUpdateResult.SessionsActive;
							}
						}
					}
				}
				catch (Exception)
				{
				}
			}

			bool noExistingTableFound = true;
			// For object persistence an update is always flagged. A missing LxObject table means a
			// fresh database (UpdatePrepareame); otherwise the result is UpdateAvailable.
			if (this.DatabaseAccess as IObjectAccess != null)
			{
				BaseObjectMapper mapper = Model.Instance.GetMapper(typeof(LxObject));
				if (this.GetIsTableInstalled(mapper, meta))
					noExistingTableFound = false;

				meta.update_needed = true;
				meta.Connection.Close();

				return noExistingTableFound ? CheckUpdateResult.UpdatePrepareame : CheckUpdateResult.UpdateAvailable;
			}

			// For document-store-only persistence, an existing LxDocStoreFile table needs an
			// update only if one of its fields is missing. A missing table flags an update and
			// returns UpdatePrepareame.
			BaseObjectMapper simpleMapper = Model.Instance.GetSimpleMapper(typeof(LxDocStoreFile));
			if (this.GetIsTableInstalled(simpleMapper, meta))
			{
				noExistingTableFound = false;

				foreach (var field in simpleMapper.AllFields)
					if (!this.IsFieldInstalled(field))
					{
						meta.update_needed = true;
						break;
					}
			}
			else
			{
				meta.update_needed = true;
			}

			meta.Connection.Close();
			if (!noExistingTableFound)
				return meta.update_needed ? CheckUpdateResult.UpdateAvailable : CheckUpdateResult.DatabaseUpToDate;
			return CheckUpdateResult.UpdatePrepareame;
		}

		public CheckUpdateResult CheckUpdate(List<string> messages, bool ignoreCriticalTasks)
		{
			return this.DoCheckUpdate(messages, ignoreCriticalTasks);
		}

		/// <summary>
		/// Needs CheckUpdate to have run first, since that sets check_update_called and
		/// update_needed. The connection is reopened because CheckUpdate closes it. The stored
		/// DatabaseVersion is checked against the server before any change is made.
		/// </summary>
		private bool DoUpdate(FirebirdMetadata meta, bool force)
		{
			if (!meta.check_update_called)
				throw new Exception("CheckUpdate not called");
			if (!force && !meta.update_needed)
				throw new Exception("Update not needed");

			if (meta.Connection.State != ConnectionState.Open)
				meta.Connection.Open();
			System.Version serverVersion = GetFBServerVersion(meta.Connection);

			string message;
			if (!this.ValidFBDatabaseVersion(meta, serverVersion, out message))
				throw new Exception(message);

			meta.fieldInstalledCache.Clear();

			// add new CriticalTask
			CriticalTask criticalTask = null;
			// Records a critical task with "runMode,softwareVersion" as its detail, but only when
			// the CriticalTask table exists. Any failure here is swallowed, and the update then
			// runs without a task.
			if (this.DatabaseAccess as IObjectAccess != null)
			{
				try
				{
					var runMode = LxApp.Instance.RunMode.ToString("G");
					var swVersion = LxApp.Instance.SoftwareVersion;
					var mapper = Model.Instance.GetBaseMapper(typeof(CriticalTask));
					if (this.IsTableInstalled(mapper))
						criticalTask = CriticalTask.StartCriticalTask("DatabaseUpdateCriticalTask", CriticalTaskState.Active, string.Format("{0},{1}", runMode, swVersion)).GetBaseObject<CriticalTask>();
				}
				catch (Exception)
				{
				}
			}


			meta.SetupTransaction();
			try
			{
				// Object persistence updates all object mappers plus the simple mappers. Any other
				// persistence updates only the LxDocStoreFile mapper.
				if (this.DatabaseAccess as IObjectAccess != null)
				{
					meta.mappers = Model.Instance.GetMappers();
					meta.soMappers = Model.Instance.GetSimpleMappers();
					meta.mappers = meta.mappers.Concat(meta.soMappers);
				}
				else
				{
					SimpleObjectMapper soMapper = Model.Instance.GetSimpleMapper(typeof(LxDocStoreFile));
					meta.soMappers = new List<SimpleObjectMapper>() { soMapper };
					meta.mappers = new List<BaseObjectMapper>() { soMapper };
				}

				this.DoDatabaseUpdate(meta);
				meta.trans.Commit();

				// Comments run only after the main commit, so the tables and columns they name
				// already exist as committed.
				if (meta.descriptionUpdates.Count > 0)
				{
					// Set Description
					meta.SetupTransaction();

					meta.descriptionUpdates.ForEach(enc =>
					{
						var cmd = meta.Connection.CreateCommand();
						cmd.Transaction = meta.trans;
						cmd.CommandText = enc;
						cmd.ExecuteNonQuery();
					});
					meta.trans.Commit();
				}

				// Write Module Versions to database; the persistence skips tables missing from the
				// schema snapshot, so it is read again first.
				this.GetDatabaseSchema(meta);
				// Module versions are registered only for object persistence, and only after the
				// schema has been committed.
				var objectPersistence = this.DatabaseAccess as ObjectPersistence;
				if (objectPersistence != null)
				{
					var moduleVersions = this.GetClientModules();
					foreach (var moduleName in moduleVersions.Keys)
					{
						LxVersion.RegisterVersion(objectPersistence, moduleName, moduleVersions[moduleName]);
					}
				}
			}
			catch (Exception exc)
			{
				// Rollback may throw InvalidOperationException when the transaction has already
				// finished. That is ignored so the original exception is still wrapped and
				// rethrown, after the critical task is closed as Failed.
				try
				{
					if (meta.trans != null)
						meta.trans.Rollback();
				}
				catch (InvalidOperationException)
				{
				}
				if (criticalTask != null)
					CriticalTask.CloseCriticalTask(criticalTask.Id, CriticalTaskState.Failed);
				throw new Exception("Exception bei DB-Update", exc);
			}

			if (criticalTask != null)
				CriticalTask.CloseCriticalTask(criticalTask.Id, CriticalTaskState.Complete);

			// Reloads the snapshot so later install checks see the new schema, then closes the
			// connection.
			this.GetDatabaseSchema(meta);
			meta.Connection.Close();

			return true;
		}

		public bool Update(bool force)
		{
			return this.DoUpdate(this._DBMetadata, force);
		}

		/// <summary>
		/// A server database is backed up by running gbak, which collects all non-blank output
		/// lines and throws them on a non-zero exit code. An embedded database uses FbBackup with
		/// the connection string passed in, or with the DatabaseAccess one when that is empty, and
		/// ignores limbo transactions.
		/// </summary>
		public void BackupDatabase(string connectionString, string targetPath)
		{
			FirebirdDbProviderInfo dbInfo = new FirebirdDbProviderInfo();
			var decConnStr = dbInfo.DecryptConnectionString(connectionString);
			if (!dbInfo.IsEmbedded(decConnStr))
			{
				var gbakPath = GetGbakPath(dbInfo, connectionString);
				FbConnectionStringBuilder csb = new FbConnectionStringBuilder(decConnStr);
				var messageBuilder = new StringBuilder();

				Action<ApplicationStarter.OutputType, string> action = (type, value) =>
				{
					if (!string.IsNullOrWhiteSpace(value))
						messageBuilder.AppendLine(value);
				};

				// gbak switches: -b backup, -v verbose, -l ignore limbo. The database is given as
				// "host/port:path", for example DataSource "srv", Port 3050 and Database
				// "C:\d.fdb" give "srv/3050:C:\d.fdb".
				var exitCode = ApplicationStarter.StartNoShell(gbakPath, action, "-b", "-v", "-l",
					string.Format("{0}/{1}:{2}", csb.DataSource, csb.Port , csb.Database), targetPath , "-USER", csb.UserID, "-PAS", csb.Password);
				if (exitCode != 0)
					throw new ArgumentException(string.Format("Backup failed:{0}", messageBuilder.ToString()));
			}
			else
			{

				var backup = new FbBackup();
				if (string.IsNullOrEmpty(connectionString))
					connectionString = this.DatabaseAccess.ConnectionString;
				backup.ConnectionString = connectionString;
				backup.Options = FbBackupFlags.IgnoreLimbo;
				backup.BackupFiles.Add(new FbBackupFile(targetPath));
				backup.Verbose = true;
				backup.ServiceOutput += new EventHandler<ServiceOutputEventArgs>((o, e) => {
				});
				backup.Execute();
			}
		}

		/// <summary>
		/// Chooses gbak.exe by the configured Firebird version: 2.5 lives under "25\bin", 3.0 under
		/// "30", and every other value falls back to "40".
		/// </summary>
		private static string GetGbakPath(FirebirdDbProviderInfo provider, string conString)
		{
			string gbakPath;
			switch (provider.GetVersion(conString))
			{
				case FBVersion.V25:
					gbakPath = Path.Combine(LxApp.Instance.ProgramDir, "25", "bin", "gbak.exe");
					break;
				case FBVersion.V30:
					gbakPath = Path.Combine(LxApp.Instance.ProgramDir, "30", "gbak.exe");
					break;
				default:
					gbakPath = Path.Combine(LxApp.Instance.ProgramDir, "40", "gbak.exe");
					break;
			}

			return gbakPath;
		}

		/// <summary>
		/// Mirrors BackupDatabase. For a server database, gbak runs with -rep (replace) and -c
		/// (create) from the backup file into "host/port:path". An embedded database is restored
		/// through FbRestore with an 8192 page size.
		/// </summary>
		public void RestoreDatabase(string connectionString, string sourcePath)
		{
			FirebirdDbProviderInfo dbInfo = new FirebirdDbProviderInfo();
			var decConnStr = dbInfo.DecryptConnectionString(connectionString);

			if (!dbInfo.IsEmbedded(decConnStr))
			{
				var gbakPath = GetGbakPath(dbInfo, connectionString);
				FbConnectionStringBuilder csb = new FbConnectionStringBuilder(decConnStr);
				var messageBuilder = new StringBuilder();

				Action<ApplicationStarter.OutputType, string> action = (type, value) =>
				{
					if (!string.IsNullOrWhiteSpace(value))
						messageBuilder.AppendLine(value);
				};

				var exitCode = ApplicationStarter.StartNoShell(gbakPath, action, "-v", "-rep", "-c", sourcePath,
					string.Format("{0}/{1}:{2}", csb.DataSource, csb.Port, csb.Database), "-USER", csb.UserID, "-PAS", csb.Password);
				if (exitCode != 0)
					throw new ArgumentException(string.Format("Backup failed:{0}", messageBuilder.ToString()));
			}
			else
			{

				// Clears pooled connections first, so idle pooled connections do not keep the
				// database file open while it is replaced.
				FbConnection.ClearAllPools();
				var restore = new FbRestore();
				if (string.IsNullOrEmpty(connectionString))
					connectionString = this.DatabaseAccess.ConnectionString;
				restore.ConnectionString = connectionString;
				restore.PageSize = 8192;
				restore.Options = FbRestoreFlags.Replace | FbRestoreFlags.Create; //databaseflags add restore flag (-c / -rep)
				restore.BackupFiles.Add(new FbBackupFile(sourcePath));
				restore.Verbose = true;
				restore.ServiceOutput += new EventHandler<ServiceOutputEventArgs>((o, e) => {
				});
				restore.Execute();
			}
		}

		/// <summary>
		/// With updateOnly, an already loaded table snapshot is kept as it is. Otherwise all five
		/// schema collections and the list of expression indexes are read again from the open
		/// connection.
		/// </summary>
		private void GetDatabaseSchema(FirebirdMetadata meta, bool updateOnly = false)
		{
			if (updateOnly && meta.tables != null && meta.tables.Rows.Count > 0)
				return;

			// The fourth restriction is the table type, so only user tables come back, without
			// views or system tables.
			meta.tables = meta.Connection.GetSchema("Tables", new String[] { null, null, null, "TABLE" });
			meta.columns = meta.Connection.GetSchema("Columns");
			meta.indexes = meta.Connection.GetSchema("Indexes");
			meta.indexColumns = meta.Connection.GetSchema("IndexColumns");
			meta.primaryKeys = meta.Connection.GetSchema("PrimaryKeys");

			// Workaround to get computed indexes
			meta.indexComputed = new List<(string name, string Table, string Expression)>();
			var sqlCmd = meta.Connection.CreateCommand();
			// RDB$ names are fixed-width CHAR columns, so name and table are trimmed; the
			// expression source is kept as stored. With no rows, indexComputed stays an empty
			// list.
			sqlCmd.CommandText = "SELECT \"RDB$INDEX_NAME\", \"RDB$RELATION_NAME\" , \"RDB$EXPRESSION_SOURCE\" FROM \"RDB$INDICES\" WHERE \"RDB$SYSTEM_FLAG\" = 0 AND \"RDB$EXPRESSION_SOURCE\" IS NOT NULL;";
			using (var reader = sqlCmd.ExecuteReader())
			{
				if (!reader.HasRows) return;
				while (reader.Read())
				{
					meta.indexComputed.Add((reader.GetString(0).Trim(), reader.GetString(1).Trim(), reader.GetString(2)));
				}
			}
		}

		/// <summary>
		/// Phase one compares each mapper's tables and fills the change sets. Phase two runs them
		/// in a fixed order: drop primary keys, drop indexes, create tables, add columns, retype
		/// columns, change nullability, drop columns, create primary keys, create indexes.
		/// Constraints and indexes on columns being changed or dropped must be gone before the
		/// column DDL runs. They are then recreated from create_pk and create_indexes.
		/// </summary>
		private void DoDatabaseUpdate(FirebirdMetadata meta)
		{
			var serverVersion = GetFBServerVersion(meta.Connection);

			meta.create_tables = new TableInformation();
			meta.add_columns = new TableInformation();
			meta.modify_columns = new TableInformation();
			meta.modify_columns_nullable = new TableInformation();
			meta.drop_columns = new TableColumnsList();
			meta.drop_pk = new TableColumnsList();
			meta.create_pk = new Dictionary<string, FieldInformation>();
			meta.create_indexes = new TableInformation();
			meta.drop_indexes = new List<string>();
			meta.processedTables = new HashSet<string>();
			meta.newIndexes = new HashSet<string>();

			int maxSteps = 0;
			maxSteps = meta.mappers.Count();
			int step = 0;

			// Check regular Tables
			foreach (var mapper in meta.mappers)
			{
				step++;

				if (mapper.TableNeeded)
				{
					// The main table gets every field that is not user-defined. The user table
					// gets the user-defined fields plus the key field, so both tables share the
					// key. Each reference table gets the LxSubObject reference fields followed by
					// the reference's own fields.
					var mainFields = mapper.Fields.Where(f => !f.IsUserDefined);
					this.checkTable(meta, mapper.TableName, mainFields, serverVersion);
				}

				var omapper = mapper as ObjectMapper;
				if (omapper != null)
				{
					if (omapper.UserTableNeeded)
					{
						var userFields = mapper.Fields.Where(f => f.IsUserDefined || (f.FieldKind == FieldInformation.Kind.Key));
						this.checkTable(meta, omapper.UserTableName, userFields, serverVersion);
					}

					foreach (var r in omapper.References)
					{
						var refFields = new List<FieldInformation>(Model.Instance.GetRefInfo(typeof(LxSubObject)).Fields);
						refFields.AddRange(r.Fields);
						this.checkTable(meta, r.TableName, refFields, serverVersion);
					}
				}
			}

			step = 0;

			// execute drop Primary Keys
			foreach (var table in meta.drop_pk.Keys)
			{
				step++;

				foreach (var constraint in meta.drop_pk[table])
				{
					using (var updateCmd = meta.Connection.CreateCommand())
					{
						updateCmd.Transaction = meta.trans;
						updateCmd.CommandText =
							string.Format("ALTER TABLE {0} DROP CONSTRAINT {1}", this.commandBuilder.QuoteIdentifier(table),
								this.commandBuilder.QuoteIdentifier(constraint));
						updateCmd.ExecuteNonQuery();
					}
				}
			}

			// execute drop Indexes
			foreach (var index in meta.drop_indexes)
			{
				step++;

				using (var updateCmd = meta.Connection.CreateCommand())
				{
					updateCmd.Transaction = meta.trans;
					updateCmd.CommandText =
						string.Format("DROP INDEX {0}", this.commandBuilder.QuoteIdentifier(index));
					updateCmd.ExecuteNonQuery();
				}
			}

			// execute create tables
			step = 0;
			// Builds one CREATE TABLE per new table. For example, key "Id" and field "Name" give
			// CREATE TABLE "T" ("Id" <type> NOT NULL, "Name" <type>). The key field is queued as
			// the primary key, and indexed fields are queued for index creation.
			foreach (var table in meta.create_tables.Keys)
			{
				step++;

				var l = new List<string>();
				foreach (var fieldInfo in meta.create_tables[table])
				{
					var parameter = ColumnParameters.FromFieldInformation(fieldInfo, serverVersion);
					string fieldsql = string.Format("{0} {1}", this.commandBuilder.QuoteIdentifier(fieldInfo.FieldName), parameter.SqlSyntax);

					// Firebird requires every primary key column to be NOT NULL.
					if (fieldInfo.FieldKind == FieldInformation.Kind.Key)
						fieldsql = string.Format("{0} NOT NULL", fieldsql);
					l.Add(fieldsql);

					if (fieldInfo.FieldKind == FieldInformation.Kind.Key)
						meta.create_pk[table] = fieldInfo;
					else if (fieldInfo.FieldKind == FieldInformation.Kind.IndexedField || fieldInfo.HasIndex)
						meta.create_indexes[table].Add(fieldInfo);

					// Save Description-update for exec at end of transaction
					if (!string.IsNullOrEmpty(parameter.Description))
						meta.descriptionUpdates.Add("COMMENT ON COLUMN " + this.commandBuilder.QuoteIdentifier(table) + "." + this.commandBuilder.QuoteIdentifier(fieldInfo.FieldName) + " IS '" + parameter.Description.Replace("'", "''") + "'");
				}

				string cmdString = string.Format("CREATE TABLE {0} ({1})", this.commandBuilder.QuoteIdentifier(table), string.Join(", ", l));
				using (var createCmd = meta.Connection.CreateCommand())
				{
					createCmd.Transaction = meta.trans;
					createCmd.CommandText = cmdString;
					createCmd.ExecuteNonQuery();
				}
			}

			step = 0;

			// execute add columns
			foreach (var table in meta.add_columns.Keys)
			{
				step++;

				var l = new List<string>();
				foreach (var fieldInfo in meta.add_columns[table])
				{
					var parameter = ColumnParameters.FromFieldInformation(fieldInfo, serverVersion);
					string fieldsql = string.Format("ADD {0} {1}", this.commandBuilder.QuoteIdentifier(fieldInfo.FieldName), parameter.SqlSyntax);

					if (fieldInfo.FieldKind == FieldInformation.Kind.Key)
						fieldsql = string.Format("{0} NOT NULL", fieldsql);
					l.Add(fieldsql);

					if (fieldInfo.FieldKind == FieldInformation.Kind.Key)
						meta.create_pk[table] = fieldInfo;
					else if (fieldInfo.FieldKind == FieldInformation.Kind.IndexedField || fieldInfo.HasIndex)
						meta.create_indexes[table].Add(fieldInfo);
				}

				string cmdString = string.Format("ALTER TABLE {0} {1}", this.commandBuilder.QuoteIdentifier(table), string.Join(", ", l));
				using (var updateCmd = meta.Connection.CreateCommand())
				{
					updateCmd.Transaction = meta.trans;
					updateCmd.CommandText = cmdString;
					updateCmd.ExecuteNonQuery();
				}
			}

			// execute modify columns
			foreach (var table in meta.modify_columns.Keys)
			{
				step++;

				var l = new List<string>();
				foreach (var fieldInfo in meta.modify_columns[table])
				{
					var parameter = ColumnParameters.FromFieldInformation(fieldInfo, serverVersion);
					string fieldsql = string.Format("ALTER COLUMN {0} TYPE {1}", this.commandBuilder.QuoteIdentifier(fieldInfo.FieldName), parameter.SqlSyntax);

					l.Add(fieldsql);

					if (fieldInfo.FieldKind == FieldInformation.Kind.Key)
						meta.create_pk[table] = fieldInfo;
					else if (fieldInfo.FieldKind == FieldInformation.Kind.IndexedField || fieldInfo.HasIndex)
						meta.create_indexes[table].Add(fieldInfo);
				}

				string cmdString = string.Format("ALTER TABLE {0} {1}", this.commandBuilder.QuoteIdentifier(table), string.Join(", ", l));
				using (var updateCmd = meta.Connection.CreateCommand())
				{
					updateCmd.Transaction = meta.trans;
					updateCmd.CommandText = cmdString;
					updateCmd.ExecuteNonQuery();
				}
			}

			// execute modify columns nullable
			foreach (var table in meta.modify_columns_nullable.Keys)
			{
				step++;

				foreach (var fieldInfo in meta.modify_columns_nullable[table])
				{
					var cmdStringList = new List<string>();

					// Firebird 3 and later change nullability through a domain. The domain name
					// joins data type, size, character set and a NOT NULL suffix, strips spaces
					// and uppercases the result. For example VARCHAR, 50, UTF8 for a key give
					// VARCHAR50UTF8NOTNULL. isColumnNullableChanged reads that NOTNULL suffix
					// back.
					if (GetFBServerVersion(meta.Connection).Major > 2)
					{
						var parameter = ColumnParameters.FromFieldInformation(fieldInfo, serverVersion);
						var notnull = (fieldInfo.FieldKind == FieldInformation.Kind.Key) ? "NOT NULL" : String.Empty;
						var domainName = $"{parameter.DataType}{parameter.ColumnSize}{parameter.CharacterSetName}{notnull}".Replace(" ", String.Empty).ToUpperInvariant();

						// Looks for the domain among RDB$FIELDS by name, so a domain is created
						// once and shared by every column with the same parameters.
						var cmd = meta.CreateCommand("SELECT COUNT(*) FROM \"RDB$FIELDS\" WHERE RDB$FIELD_NAME = @domainName");
						cmd.Parameters.Add(new FbParameter("@domainName", domainName));
						var domainExists = (long)cmd.ExecuteScalar();
						if (domainExists == 0)
							cmdStringList.Add($"CREATE DOMAIN {domainName} AS {parameter.SqlSyntax} {notnull}");

						cmdStringList.Add($"ALTER TABLE {commandBuilder.QuoteIdentifier(table)} ALTER COLUMN {commandBuilder.QuoteIdentifier(fieldInfo.FieldName)} TYPE {domainName}");
					}
					else
					{
						// On 2.x servers the null flag is written straight into
						// RDB$RELATION_FIELDS: 1 for key columns, NULL for all others. Quotes in
						// the names are doubled.
						var nullFlag = (fieldInfo.FieldKind == FieldInformation.Kind.Key) ? "1" : "NULL";
						cmdStringList.Add($"UPDATE RDB$RELATION_FIELDS SET RDB$NULL_FLAG = {nullFlag} WHERE RDB$FIELD_NAME = '{fieldInfo.FieldName.Replace("'", "''")}' AND RDB$RELATION_NAME = '{table.Replace("'", "''")}'");
					}

					if (fieldInfo.FieldKind == FieldInformation.Kind.Key)
						meta.create_pk[table] = fieldInfo;
					else if (fieldInfo.FieldKind == FieldInformation.Kind.IndexedField || fieldInfo.HasIndex)
						meta.create_indexes[table].Add(fieldInfo);

					foreach (var cmdString in cmdStringList)
					{
						using (var updateCmd = meta.CreateCommand(cmdString))
						{
							updateCmd.ExecuteNonQuery();
						}
					}
				}
			}

			// execute drop columns
			foreach (var table in meta.drop_columns.Keys)
			{
				step++;

				var l = new List<string>();
				foreach (var column in meta.drop_columns[table])
				{
					string fieldsql = string.Format("DROP {0}", this.commandBuilder.QuoteIdentifier(column));
					l.Add(fieldsql);
				}

				string cmdString = string.Format("ALTER TABLE {0} {1}", this.commandBuilder.QuoteIdentifier(table), string.Join(", ", l));
				using (var updateCmd = meta.Connection.CreateCommand())
				{
					updateCmd.Transaction = meta.trans;
					updateCmd.CommandText = cmdString;
					updateCmd.ExecuteNonQuery();
				}
			}

			step = 0;

			// execute create primary key
			foreach (var table in meta.create_pk.Keys)
			{
				step++;

				FieldInformation fieldInfo = meta.create_pk[table];
				// Names the constraint PK_<table>, cut to 31 characters. A table name of 40
				// characters keeps only its first 28 after "PK_".
				string indexName = string.Format("PK_{0}", table);
				if (indexName.Length > 31)
					indexName = indexName.Substring(0, 31);

				string cmdString = string.Format("ALTER TABLE {0} ADD CONSTRAINT {1} PRIMARY KEY({2})", this.commandBuilder.QuoteIdentifier(table),
					this.commandBuilder.QuoteIdentifier(indexName), this.commandBuilder.QuoteIdentifier(fieldInfo.FieldName));
				using (var updateCmd = meta.Connection.CreateCommand())
				{
					updateCmd.Transaction = meta.trans;
					updateCmd.CommandText = cmdString;
					updateCmd.ExecuteNonQuery();
				}
			}

			// execute create indexes
			foreach (var table in meta.create_indexes.Keys)
			{
				step++;

				foreach (var fieldInfo in meta.create_indexes[table])
				{
					if (fieldInfo.CaseInsensitive)
						using (var updateCmd = meta.Connection.CreateCommand())
						{
							updateCmd.Transaction = meta.trans;
							updateCmd.CommandText = this.getCreateIndexCommandString(meta, fieldInfo, table, true);
							updateCmd.ExecuteNonQuery();
						}

					using (var updateCmd = meta.Connection.CreateCommand())
					{
						updateCmd.Transaction = meta.trans;
						updateCmd.CommandText = this.getCreateIndexCommandString(meta, fieldInfo, table, false);
						updateCmd.ExecuteNonQuery();
					}
				}
			}

		}

		/// <summary>
		/// Index names come from getFreeIndexName: IX_&lt;n&gt;_&lt;table&gt; for plain indexes and
		/// IX_CI_&lt;n&gt;_&lt;table&gt; for the computed ones.
		/// </summary>
		private string getCreateIndexCommandString(FirebirdMetadata meta, FieldInformation fi, string tableName, bool caseInsensitive)
		{
			string cmdString;
			if (!caseInsensitive)
				cmdString = string.Format("CREATE INDEX {0} ON {1} ({2})", this.commandBuilder.QuoteIdentifier(getFreeIndexName(meta, "IX", tableName)),
					this.commandBuilder.QuoteIdentifier(tableName), this.commandBuilder.QuoteIdentifier(fi.FieldName));
			else
				cmdString = string.Format("CREATE INDEX {0} ON {1} COMPUTED BY(UPPER({2} COLLATE UNICODE_CI_AI))", this.commandBuilder.QuoteIdentifier(getFreeIndexName(meta, "IX_CI", tableName)),
			this.commandBuilder.QuoteIdentifier(tableName), this.commandBuilder.QuoteIdentifier(fi.FieldName));
			return cmdString;
		}

		private void checkTable(FirebirdMetadata meta, string tableName, IEnumerable<FieldInformation> fields, Version fbVersion)
		{

			// The first mapper that reaches a table decides its field list. Later calls for the
			// same name return at once.
			if (meta.processedTables.Contains(tableName))
				return;

			meta.processedTables.Add(tableName);
			// check table
			var dr_Array = meta.tables.Select(string.Format("TABLE_NAME = '{0}'", tableName));

			// no table found
			if (dr_Array.Length == 0)
			{
				meta.create_tables[tableName] = new List<FieldInformation>(fields);
				return;
			}

			// Starts from every existing column name (position 3 of a Columns row) and removes
			// each one a field matches. Whatever is left over is dropped at the end.
			var columns = new HashSet<string>();
			dr_Array = meta.columns.Select(string.Format("TABLE_NAME = '{0}'", tableName));

			foreach (var dr in dr_Array)
				columns.Add((string)dr[3]);

			foreach (var fieldInfo in fields)
			{
				dr_Array = meta.columns.Select(string.Format("TABLE_NAME = '{0}' AND COLUMN_NAME = '{1}'", tableName, fieldInfo.FieldName));
				if (dr_Array.Length == 0)
				{
					meta.add_columns[tableName].Add(fieldInfo);
					continue;
				}

				columns.Remove(fieldInfo.FieldName);
				// A type change queues a retype, and also the removal of the column's primary key
				// constraints and non-key indexes. DoDatabaseUpdate then recreates them after the
				// column DDL.
				if (this.isColumnChanged(fieldInfo, dr_Array[0].ItemArray, fbVersion))
				{
					meta.modify_columns[tableName].Add(fieldInfo);
					this.addPrimaryKeysOn(meta, tableName, fieldInfo.FieldName, meta.drop_pk);
					this.addIndexesOn(meta, tableName, fieldInfo.FieldName, meta.drop_indexes);
				}
				else if (this.isColumnNullableChanged(fieldInfo, dr_Array[0].ItemArray))
				{
					meta.modify_columns_nullable[tableName].Add(fieldInfo);
					this.addPrimaryKeysOn(meta, tableName, fieldInfo.FieldName, meta.drop_pk);
					this.addIndexesOn(meta, tableName, fieldInfo.FieldName, meta.drop_indexes);
				}
				else
				{
					// An unchanged key column gets a primary key only when no primary key
					// constraint already covers it.
					if (fieldInfo.FieldKind == FieldInformation.Kind.Key)
					{
						var pkCheck = new Dictionary<string, HashSet<string>>();
						this.addPrimaryKeysOn(meta, tableName, fieldInfo.FieldName, pkCheck);
						if (pkCheck.Count == 0)
						{
							meta.create_pk[tableName] = fieldInfo;
						}
						continue;
					}

					// Gathers the non-key indexes that touch this column, including expression
					// indexes whose text contains the quoted column name.
					var idxCheck = new List<string>();
					this.addIndexesOn(meta, tableName, fieldInfo.FieldName, idxCheck);
					if (fieldInfo.FieldKind == FieldInformation.Kind.IndexedField|| fieldInfo.HasIndex)
					{
						if (idxCheck.Count == 0)
						{
							meta.create_indexes[tableName].Add(fieldInfo);
							continue;
						}
					}

					if ((!fieldInfo.HasIndex && fieldInfo.FieldKind != FieldInformation.Kind.IndexedField) && idxCheck.Count > 0)
					{
						meta.drop_indexes.AddRange(idxCheck);
					}
					else if (fieldInfo.HasIndex && idxCheck.Count == 1 && fieldInfo.CaseInsensitive)
					{
						meta.drop_indexes.AddRange(idxCheck);
						meta.create_indexes[tableName].Add(fieldInfo);
					}
				}
			}

			// Columns without a matching field are dropped, together with every primary key
			// constraint and index on them.
			if (columns.Count > 0)
			{
				meta.drop_columns[tableName] = columns;
				foreach (var column in columns)
				{
					this.addPrimaryKeysOn(meta, tableName, column, meta.drop_pk);
					this.addIndexesOn(meta, tableName, column, meta.drop_indexes);
				}
			}
		}

		/// <summary>
		/// Counts up from 1 until the name, cut to 31 characters, is neither in the index snapshot
		/// nor already handed out in this run. For example, if IX_1_T exists, IX_2_T is returned.
		/// The name is reserved before it is returned.
		/// </summary>
		private string getFreeIndexName(FirebirdMetadata meta, string prefix, string name)
		{
			string newIndexName = null;
			int num = 0;
			var f = true;
			while (f)
			{
				num++;
				newIndexName = string.Format("{0}_{1}_{2}", prefix, num, name);
				if (newIndexName.Length > 31)
					newIndexName = newIndexName.Substring(0, 31);

				f = meta.indexes.Select(string.Format("INDEX_NAME = '{0}'", newIndexName)).Length != 0;
				if (!f)
					f = meta.newIndexes.Contains(newIndexName);
			}

			meta.newIndexes.Add(newIndexName);
			return newIndexName;
		}

		/// <summary>
		/// Adds the constraint name (position 5 of a PrimaryKeys row) of every primary key on
		/// table.field to the set for that table. The set for the table is created the first time a
		/// key is found.
		/// </summary>
		private void addPrimaryKeysOn(FirebirdMetadata meta, string table, string field, Dictionary<string, HashSet<string>> list)
		{
			var pkc = meta.primaryKeys.Select(string.Format("TABLE_NAME = '{0}' AND COLUMN_NAME = '{1}'", table, field));
			foreach (var dr in pkc)
			{
				HashSet<string> dictArray;
				if (!list.TryGetValue(table, out dictArray))
				{
					dictArray = new HashSet<string>();
					list[table] = dictArray;
				}
				var constraint = (string)dr[5];
				if (!dictArray.Contains(constraint))
					dictArray.Add(constraint);
			}
		}

		/// <summary>
		/// With no field name it lists every indexed column row of the table; expression indexes
		/// are not included. With a field name it lists that column's index rows plus expression
		/// indexes that mention "field" in quotes. Names equal to a primary key constraint
		/// (position 2 of an IndexColumns row against PK_NAME) are left out, so key-backing indexes
		/// are never dropped or deactivated.
		/// </summary>
		private void addIndexesOn(FirebirdMetadata meta, string table, string field, List<string> list)
		{
			List<DataRow> foundIdx;
			if (string.IsNullOrEmpty(field))
				foundIdx = meta.indexColumns.Select(string.Format("TABLE_NAME = '{0}'", table)).ToList();
			else
			{
				foundIdx = meta.indexColumns.Select(string.Format("TABLE_NAME = '{0}' AND COLUMN_NAME = '{1}'", table, field)).ToList();
				var f = meta.indexComputed.Where(a => a.Table == table && a.Expression.Contains("\"" + field + "\""));
				if (f != null && f.Count() > 0)
				{
					list.AddRange(f.Select(a => a.name));
				}
			}
			foreach (var dr in foundIdx)
			{
				var idx = (string)dr[2];
				if (meta.primaryKeys.Select(string.Format("PK_NAME = '{0}'", idx)).Length == 0)
					list.Add(idx);
			}
		}

		/// <summary>
		/// True when the connection can be opened, or already is open, and then closed. Any
		/// exception gives false. An open connection is left closed afterwards.
		/// </summary>
		private bool validFBDatabase(FbConnection con)
		{
			var result = false;
			try
			{
				ConnectionState state = con.State;
				if ((state == ConnectionState.Closed) || state == ConnectionState.Broken)
					con.Open();
				con.Close();
				result = true;
			}
			catch (Exception)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// A server connection accepts version 3 or later, or exactly 2.5. An embedded connection
		/// must match the configured version's major.minor exactly, so 3.0.x passes for V30 while
		/// 4.0.x fails. On any exception, the exception message is returned with a false result.
		/// </summary>
		private bool validFBVersion(FbConnection con, out string message)
		{
			message = null;
			var result = false;

			try
			{
				con.Open();
				var serverVersion = GetFBServerVersion(con);
				var info = new FirebirdDbProviderInfo();
				con.Close();

				if (!info.IsEmbedded(con.ConnectionString))
				{
					if (serverVersion.Major >= 3)
					{
						result = true;
					}
					else if (serverVersion.Major == 2 && serverVersion.Minor == 5)
					{
						result = true;
					}
					if (!result)
						message = "Firebird-Server of atleast Version 2.5.* Required";
				}
				else
				{
					switch (info.GetVersion(con.ConnectionString))
					{
						case FBVersion.V25:
							result = (serverVersion.Major == 2) && (serverVersion.Minor == 5);
							if (!result)
								message = "Firebird-Server Version 2.5.* Required";
							break;
						case FBVersion.V30:
							result = (serverVersion.Major == 3) && (serverVersion.Minor == 0);
							if (!result)
								message = "Firebird-Server Version 3.0.* Required";
							break;
						case FBVersion.V40:
							result = (serverVersion.Major == 4) && (serverVersion.Minor == 0);
							if (!result)
								message = "Firebird-Server Version 4.0.* Required";
							break;

					}
				}
			}
			catch (Exception exc)
			{
				message = exc.Message;
			}

			return result;
		}

		/// <summary>
		/// Keeps the server version in a one-column table named DatabaseVersion and creates that
		/// table on first use. It uses its own transactions because the update transaction has not
		/// started yet.
		/// </summary>
		private bool ValidFBDatabaseVersion(FirebirdMetadata meta, System.Version serverVersion, out string message)
		{
			message = null;
			// check Version Table exists
			var dr_Array = meta.tables.Select("TABLE_NAME = 'DatabaseVersion'");
			if (dr_Array.Length == 0)
			{
				using (FbTransaction trans = meta.Connection.BeginTransaction())
				{
					try
					{
						var cmd = meta.Connection.CreateCommand();
						cmd.Transaction = trans;
						cmd.CommandText = "CREATE TABLE \"DatabaseVersion\" (\"Version\" VARCHAR(20))";
						cmd.ExecuteNonQuery();
						trans.Commit();
					}
					catch (Exception exc)
					{
						trans.Rollback();
						message = "Failed to create DatabaseVersion-Table:" + Environment.NewLine + exc.Message;
						return false;
					}
				}
			}

			// try to read

			System.Version vdbVersion = null;
			var versionCmd = meta.Connection.CreateCommand();
			versionCmd.CommandText = "SELECT \"Version\" From \"DatabaseVersion\"";
			// An empty table gives null here. That leads to the insert branch, which stores the
			// current server version.
			var vstr = (string)versionCmd.ExecuteScalar();

			if (!string.IsNullOrWhiteSpace(vstr))
				vdbVersion = System.Version.Parse(vstr);
			if (vdbVersion != null)
			{
				// Only major.minor are compared. The moves 2.5→3.0 and 3.0→4.0 are accepted; any
				// other difference, such as 2.5→4.0, is reported as incompatible.
				if (serverVersion.Major != vdbVersion.Major || serverVersion.Minor != vdbVersion.Minor)
				{
					// Server changed from 2.5 -> 3.0
					if (serverVersion.Major == 3 && serverVersion.Minor == 0 && vdbVersion.Major == 2 && vdbVersion.Minor == 5)
						return true;

					// Server changed from 3.0 -> 4.0
					if (serverVersion.Major == 4 && serverVersion.Minor == 0 && vdbVersion.Major == 3 && vdbVersion.Minor == 0)
						return true;

					message = string.Format("Incompatible Server({0}) and Database({1}) Version", serverVersion, vdbVersion);
					return false;
				}
			}
			else
			{
				using (FbTransaction trans = meta.Connection.BeginTransaction())
				{
					try
					{
						var cmd = meta.Connection.CreateCommand();
						cmd.Transaction = trans;
						cmd.CommandText = "INSERT INTO \"DatabaseVersion\" (\"Version\") VALUES (@P1)";
						cmd.Parameters.Add(new FbParameter("@P1", serverVersion.ToString()));
						cmd.ExecuteNonQuery();
						trans.Commit();
					}
					catch (Exception exc)
					{
						trans.Rollback();
						message = "Failed to create DatabaseVersion-Table:" + Environment.NewLine + exc.Message;
						return false;
					}
				}
			}

			return true;
		}

		static Regex _VersionRegex = new Regex(@"[0-9]+\.[0-9]+\.[0-9]+\.[0-9]+");

		internal static System.Version GetFBServerVersion(FbConnection con)
		{
			return System.Version.Parse(_VersionRegex.Match(con.ServerVersion).Value);
		}

		/// <summary>
		/// Compares against a Columns row by position: 4 data type (ignoring case), 5 subtype, 6
		/// size, 7 precision and 8 scale. A negative expected value skips that check. A description
		/// that is missing from the stored description at position 24 also counts as a change, so
		/// it leads to a retype.
		/// </summary>
		private bool isColumnChanged(FieldInformation fi, object[] dbValues, System.Version fbVersion)
		{
			ColumnParameters parmCompare = ColumnParameters.FromFieldInformation(fi, fbVersion);
			var result = false;
			if (!string.IsNullOrEmpty(parmCompare.DataType) && !parmCompare.DataType.Equals((string)dbValues[4], StringComparison.InvariantCultureIgnoreCase))
			{
				result = true;
			}
			if (parmCompare.SubType >= 0 && parmCompare.SubType != (short)dbValues[5])
			{
				result = true;
			}
			if (parmCompare.ColumnSize >= 0 && parmCompare.ColumnSize != (int)dbValues[6])
			{
				result = true;
			}
			if (parmCompare.NumericPrecision >= 0 && parmCompare.NumericPrecision != (int)dbValues[7])
			{
				result = true;
			}
			if (parmCompare.NumericScale >= 0 && parmCompare.NumericScale != (int)dbValues[8])
			{
				result = true;
			}

			if (!string.IsNullOrEmpty(parmCompare.Description))
			{
				if (dbValues[24] == null || dbValues[24].GetType() == typeof(DBNull) || !((string)dbValues[24]).Contains(parmCompare.Description))
					result = true;
			}
			return result;
		}

		/// <summary>
		/// Position 25 is IsNullable and position 13 the domain name. For a domain column, a name
		/// that ends in NOTNULL means not nullable. A change is needed when a key column is
		/// nullable or a non-key column is not.
		/// </summary>
		private bool isColumnNullableChanged(FieldInformation fi, object[] dbValues)
		{
			var result = false;

			var isNullable = (bool)dbValues[25]; // "IsNullable"
			var domainName = dbValues[13] != DBNull.Value ? (string)dbValues[13] : null;

			// for domain columns IsNullable is FALSE, so check DomainName if not empty
			if (!string.IsNullOrWhiteSpace(domainName))
				isNullable = !domainName.EndsWith("NOTNULL");

			if ((fi.FieldKind == FieldInformation.Kind.Key) == (isNullable))
				result = true;

			return result;
		}

		/// <summary>
		/// The setter binds the "Default" connection of an ObjectPersistence or
		/// DocStorePersistence. Any other type leaves the connection binding unchanged. A
		/// connection that is not an FbConnection binds as null, which DoCheckDatabase rejects.
		/// </summary>
		public IDatabaseAccess DatabaseAccess
		{
			get { return this._DatabaseAccess; }
			set
			{
				this._DatabaseAccess = value;
				var o = value as ObjectPersistence;
				if (o != null)
				{
					this._DBMetadata.Connection = o.Connections["Default"] as FbConnection;
				}
				else
				{
					var so = value as DocStorePersistence;
					if (so != null)
					{
						this._DBMetadata.Connection = so.Connections["Default"] as FbConnection;
					}
				}
			}
		}

		private IDatabaseAccess _DatabaseAccess;

		public event DatabaseUpdaterProgressEventHandler OnProgress;
		/// <summary>
		/// Loads the snapshot only if it is not loaded yet. It deactivates each non-key index
		/// listed for the table, and runs in the transaction held by DatabaseAccess rather than in
		/// the update transaction.
		/// </summary>
		public void StopIndexes(string tableName)
		{
			this.Init();
			this.GetDatabaseSchema(this._DBMetadata, true);
			var idxList = new List<string>();
			this.addIndexesOn(this._DBMetadata, tableName, null, idxList);
			foreach (var idx in idxList)
			{
				DbCommand updateCmd = this._DBMetadata.Connection.CreateCommand();
				updateCmd.CommandText = string.Format("ALTER INDEX {0} INACTIVE", this.commandBuilder.QuoteIdentifier(idx));
				updateCmd.Transaction = this.DatabaseAccess.GetTransaction();
				updateCmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Reactivates the same set of indexes that StopIndexes deactivates. Firebird rebuilds an
		/// index when it is set ACTIVE again.
		/// </summary>
		public void ResumeIndexes(string tableName)
		{
			this.Init();
			this.GetDatabaseSchema(this._DBMetadata, true);
			var idxList = new List<string>();
			this.addIndexesOn(this._DBMetadata, tableName, null, idxList);
			foreach (var idx in idxList)
			{
				DbCommand updateCmd = this._DBMetadata.Connection.CreateCommand();
				updateCmd.CommandText = string.Format("ALTER INDEX {0} ACTIVE", this.commandBuilder.QuoteIdentifier(idx));
				updateCmd.Transaction = this.DatabaseAccess.GetTransaction();
				updateCmd.ExecuteNonQuery();
			}
		}
	}
}
