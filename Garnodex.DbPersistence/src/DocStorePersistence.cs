/*
 * Stores, loads, updates and deletes LxDocStoreFile rows in a relational database through an
 * ADO.NET provider factory. SQL text comes from QueryTranslator, and parameters are encoded by
 * createDbParameter according to DatabaseInfo. Two named connections are used: "Default" for
 * writes and transactions and "Read" for loads and lists. Each has its own lock object, and every
 * method takes that lock before calling ensureOpenConnection and using the connection. Initialize
 * must run before anything else, because it sets the provider factory, DatabaseInfo and
 * QueryTranslator and creates both connections. Writes join a pending transaction or start one,
 * and commit only when they started it; schema checks and backup or restore go through a lazily
 * created updater.
 */
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using FieldTypes = Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.DbPersistence
{
	/// <summary>
	/// Access to database as a persistence manager.
	/// </summary>
	/// <remarks>
	/// This one is found via MEF - keep that!
	/// </remarks>
	[Export(typeof(IDocStoreAccess))]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class DocStorePersistence : IDocStoreAccess, IDatabaseAccess, IDisposable
	{
		private const string _Key = "@KEY";
		/// <summary>
		/// Set by Initialize and used for every parameter this class creates; Dispose clears it.
		/// </summary>
		private DbProviderFactory _providerFactory;
		/// <summary>
		/// Shared by all instances: each Initialize call adds one and a disposing Dispose subtracts
		/// one, so an instance initialized twice counts twice.
		/// </summary>
		private static int _InstanceCount;
		private IDatabaseUpdater _Updater;
		private bool _disposed;

		public const string Default = "Default";
		public const string Read = "Read";

		/// <summary>
		/// Holds one connection under Default and one under Read once Initialize has run; until
		/// then indexing either name throws KeyNotFoundException.
		/// </summary>
		public Dictionary<string, DbConnection> Connections { get; private set; }
		/// <summary>
		/// Only the Default and Read keys exist, so passing any other name to the public
		/// DoCommitTransaction or DoRollbackTransaction throws KeyNotFoundException when the lock
		/// is taken.
		/// </summary>
		public Dictionary<string, object> Locks { get; private set; }
		/// <summary>
		/// Holds at most one pending transaction per connection name; commit and rollback remove
		/// the entry so the next write starts a new one.
		/// </summary>
		public Dictionary<string, DbTransaction> Transactions { get; private set; }

		public DocStorePersistence()
		{
			// The lock objects exist from construction, but the connections they guard are created
			// only in Initialize.
			Locks = new Dictionary<string, object>
			{
				{DocStorePersistence.Default, new object()},
				{DocStorePersistence.Read, new object()}
			};
			Connections = new Dictionary<string, DbConnection>();
			Transactions = new Dictionary<string, DbTransaction>();
		}

		/// <summary>
		/// An interface to access configuration and capabilities of a specific database engine
		/// </summary>
		public IDatabaseInfo DatabaseInfo { get; private set; }

		#region Instance counting and factory

		public IQueryTranslator QueryTranslator { get; private set; }

		/// <summary>
		/// The current database
		/// </summary>
		public string CurrentDataBase { get; private set; }

		/// <summary>
		/// Number of instances counted
		/// </summary>
		protected static int InstanceCount
		{
			get
			{
				return _InstanceCount;
			}
		}

		/// <summary>
		/// Increment the instance counter and return the total number of instances
		/// </summary>
		protected static int IncInstance()
		{
			return ++_InstanceCount;
		}

		/// <summary>
		/// Decrement the instance counter and return the total number of instances
		/// </summary>
		/// <returns></returns>
		protected static int DecInstance()
		{
			return --_InstanceCount;
		}

		#endregion Instance counting and factory

		/// <summary>
		/// Reports false before Initialize has set DatabaseInfo.
		/// </summary>
		public bool Embedded
		{
			get
			{
				if (DatabaseInfo == null)
					return false;
				else
					return DatabaseInfo.Embedded;
			}
		}

		#region Updater

		/// <summary>
		/// Connectionstring of this access
		/// </summary>
		public string ConnectionString { get; private set; }

		/// <summary>
		/// providerName of this access
		/// </summary>
		public string ProviderName { get; private set; }

		/// <summary>
		/// Updatestate of this database in this access
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// null: not CheckUpdated
		/// StructureOkay == no update needed
		/// StructureUpdateable == update needed
		/// DatabaseNotFound == no database
		/// </remarks>
		public CheckUpdateResult UpdateState { get; private set; }

		public void BackupDatabase(string connectionString, string targetPath)
		{
			// All connections are closed before the backup, including the Read connection, while
			// both locks are held. ensureOpenConnection reopens them on their next use.
			lock (Locks[Default])
			lock (Locks[Read])
			{
				foreach (var conn in Connections.Values)
					conn?.Close();

				Updater?.BackupDatabase(connectionString, targetPath);
			}
		}

		/// <summary>
		/// transactionOwner comes back true only when this call started the transaction. That
		/// caller must then end it with CommitTransaction or RollbackTransaction; a nested call
		/// gets false and leaves the ending to the owner.
		/// </summary>
		public void BeginTransaction(out bool transactionOwner)
		{
			lock (Locks[Default])
			{
				ensureOpenConnection(DocStorePersistence.Default);
				getOrBeginTransaction(DocStorePersistence.Default, out transactionOwner);
			}
		}

		/// <summary>
		/// Get the schema updater
		/// </summary>
		public IDatabaseUpdater Updater
		{
			get
			{
				if (_Updater == null)
				{
					// Created on first access from the provider name set by Initialize and handed
					// this instance, so the updater runs its statements through these connections.
					_Updater = Garnodex.DbPersistence.Updater.DatabaseUpdaterFactory.CreateDatabaseUpdater(ProviderName);
					_Updater.DatabaseAccess = this;
				}

				return _Updater;
			}
		}

		/// <summary>
		/// Check if an update is needed
		/// </summary>
		/// <param name="messages"></param>
		/// <returns></returns>
		public CheckUpdateResult CheckUpdate(List<string> messages)
		{
			// Stays StructureOkay when there is no updater; the result is cached in UpdateState
			// for later callers.
			var updated = CheckUpdateResult.StructureOkay;
			lock (Locks[Default])
			{
				if (Updater != null)
					updated = Updater.CheckUpdate(messages, true);
			}
			UpdateState = updated;
			return updated;
		}

		public bool IsTableInstalled(BaseObjectMapper mapper)
		{
			return Updater.IsTableInstalled(mapper);
		}

		private bool IsFieldInstalled(FieldInformation fieldInfo)
		{
			return Updater.IsFieldInstalled(fieldInfo);
		}

		#endregion Updater

		#region Object handling

		/// <summary>
		/// Gives null values as DBNull.Value for use as a parameter value; GetValue already returns
		/// DBNull itself for a null Id or Reference.
		/// </summary>
		private object GetValueOrDBNull(LxBaseObject obj, FieldInformation fi)
		{
			return GetValue(obj, fi) ?? DBNull.Value;
		}

		private PropertyInfo getPropInfo(LxBaseObject obj, string name)
		{
			Type type = obj.GetType();
			return type.GetProperty(name);
		}

		/// <summary>
		/// Reads one field's value from the object, mostly by reflection on the property named by
		/// ValueScript. User-defined fields are read only from an LxObject and only for the Direct
		/// and Description kinds; any kind not handled below yields null.
		/// </summary>
		public object GetValue(LxBaseObject obj, FieldInformation fi)
		{
			object objValue = null;
			if (fi.IsUserDefined)
			{
				LxObject o = obj as LxObject;
				if (o != null)
				{
					switch (fi.FieldKind)
					{
						case FieldInformation.Kind.Direct:
						case FieldInformation.Kind.Description:
							objValue = o.GetUserFieldValue(fi.ValueScript);
							break;
					}
				}
			}
			else
			{
				switch (fi.FieldKind)
				{
					case FieldInformation.Kind.Id:
					case FieldInformation.Kind.Reference:
						// The LxId wrapper is unwrapped to its Guid. A null reference becomes
						// DBNull, so createInsertCommand leaves that column out.
						FieldTypes.LxId r = getPropInfo(obj, fi.ValueScript).GetValue(obj, null) as FieldTypes.LxId;
						if (r == null)
							objValue = DBNull.Value;
						else
							objValue = r.Guid;
						break;

					case FieldInformation.Kind.Direct:
					case FieldInformation.Kind.Description:
						objValue = getPropInfo(obj, fi.ValueScript).GetValue(obj, null);

						// Strings longer than MaxLength are cut. With MaxLength 20, a 25-character
						// value becomes its first 17 characters plus "...", 20 in total; with
						// MaxLength 8, a 12-character value becomes its first 8 characters with no
						// ellipsis. MaxLength 0 or less, or a null or empty string, leaves the
						// value unchanged.
						if (fi.FieldType == DbType.String || fi.FieldType == DbType.StringFixedLength)
						{
							string strVal = objValue as string;
							if (!string.IsNullOrEmpty(strVal) && fi.MaxLength > 0)
							{
								if (strVal.Length > fi.MaxLength)
								{
									if (fi.MaxLength > 10)
										strVal = strVal.Substring(0, (fi.MaxLength - 3)) + "...";
									else
										strVal = strVal.Substring(0, fi.MaxLength);

									objValue = strVal;
								}
							}
						}

						break;

					case FieldInformation.Kind.ObjectType:
						// Stores the type id of the mapper for the runtime type, not for the level
						// being written.
						objValue = Model.Instance.GetBaseMapper(obj.GetType()).ObjectTypeId;
						break;

					case FieldInformation.Kind.UserTableKey:
						objValue = 0;
						break;

					case FieldInformation.Kind.SerializationObject:
						throw new NotSupportedException("SerializationObject is not supported in DocStorePersistence");

					case FieldInformation.Kind.DescriptionExpression:
						objValue = null;
						break;
				}
			}
			return (objValue);
		}

		/// <summary>
		/// Create insert commands to store the object
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="commands"></param>
		/// <param name="connection"></param>
		private void createInsertCommands(LxBaseObject obj, Type level, bool userTable, ref List<DbCommand> commands, DbConnection connection)
		{
			// create parent entries first
			if (level.IsSubclassOf(typeof(LxObject)))
				createInsertCommands(obj, level.BaseType, userTable, ref commands, connection);

			// The recursion walks up the base types first, so commands for parent tables are added
			// before commands for derived tables. It stops at the first type that does not derive
			// from LxObject, and that type is still visited.
			if (userTable.Implies(level.IsSubclassOf(typeof(LxObject))))
				createInsertCommand(obj, level, userTable, ref commands, connection);
		}

		/// <summary>
		/// Create an insert command to store the object
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="commands"></param>
		/// <param name="connection"></param>
		private void createInsertCommand(LxBaseObject obj, Type level, bool userTable, ref List<DbCommand> commands, DbConnection connection)
		{
			// Each level of the hierarchy has its own mapper and table.
			BaseObjectMapper baseMapper = Model.Instance.GetBaseMapper(level);
			ObjectMapper mapper = baseMapper as ObjectMapper;

			IEnumerable<FieldInformation> fields;
			var translator = QueryTranslator;

			// A user table takes only this level's user-defined fields plus the Id. The main table
			// takes every non-user-defined field in AllFields.
			if (userTable && mapper != null)
			{
				if (!mapper.UserTableNeeded)
					return;

				if (!mapper.HasUserFields)
					return;

				fields = from f in baseMapper.Fields
						 where f.IsUserDefined || f.FieldKind == FieldInformation.Kind.Id
						 select f;
			}
			else
			{
				// use all
				fields = from f in baseMapper.AllFields
						 where !f.IsUserDefined
						 select f;
			}

			// A level without a table of its own produces no command for the main table.
			if (!userTable && !baseMapper.TableNeeded)
				return;

			// If the table is not yet installed, for example before a schema update, the insert is
			// skipped without error.
			if (baseMapper.TableNeeded)
			{
				if (!IsTableInstalled(baseMapper))
					return;
			}

			List<string> columnName = new List<string>();
			string parameterName;
			List<string> parameterNames = new List<string>();
			int iteration = 0;
			DbCommand command = connection.CreateCommand();

			foreach (FieldInformation fi in fields)
			{
				// Columns not yet installed are skipped as well, so an older schema still accepts
				// the columns it already has.
				if (!IsFieldInstalled(fi))
					continue;

				object objValue = GetValueOrDBNull(obj, fi);
				// Null values are left out so the column keeps its database default. Parameter
				// numbers count only the included fields: if the second field is null, the third
				// field becomes @P2.
				if (objValue == null || objValue is DBNull)
					continue; // never create empty fields !!

				columnName.Add(translator.QuoteId(fi.FieldName));
				iteration++;
				parameterName = $"@P{iteration}";
				parameterNames.Add(parameterName);

				command.Parameters.Add(createDbParameter(parameterName, fi.FieldType, objValue));
			}

			string strTableName = userTable ? mapper.UserTableName : baseMapper.TableName;
			string strCommand = "INSERT INTO " + translator.QuoteTable(strTableName) + " (" + string.Join(",", columnName) + ") VALUES (" + string.Join(",", parameterNames) + ")";
			command.CommandText = strCommand;
			commands.Add(command);
		}

		/// <summary>
		/// Create insert/update commands to store the object
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="commands"></param>
		/// <param name="connection"></param>
		private void createUpdateCommands(LxBaseObject obj, Type level, bool userTable, ref List<DbCommand> commands, DbConnection connection, DbTransaction transaction)
		{
			// Handles only the given level, unlike createInsertCommands. It picks UPDATE or INSERT
			// by running entryExists at once inside the passed transaction, so the probe also sees
			// rows this transaction has not yet committed.
			BaseObjectMapper baseMapper = Model.Instance.GetBaseMapper(level);
			ObjectMapper mapper = baseMapper as ObjectMapper;
			FieldInformation pkField = baseMapper.PrimaryKeyField;
			string tablename;
			if (userTable && mapper != null)
			{
				if (!mapper.HasUserFields)
					return;

				tablename = mapper.UserTableName;
			}
			else
			{
				tablename = baseMapper.TableName;
			}

			if (mapper != null && userTable && !mapper.UserTableNeeded)
				return;

			// A level that needs no table gets neither an update nor an insert.
			if (!userTable && !baseMapper.TableNeeded)
				return;

			// check if entry needs an insert or delete/insert or update
			if (entryExists(tablename, pkField.FieldName, obj.Id, baseMapper, connection, transaction))
				createUpdateCommand(obj, level, userTable, ref commands, connection);
			else
				createInsertCommand(obj, level, userTable, ref commands, connection);
		}

		private bool entryExists(string tableName, string keyName, FieldTypes.LxId value, BaseObjectMapper mapper, DbConnection connection, DbTransaction transaction)
		{
			bool returnCode = false;
			using (var command = connection.CreateCommand())
			{
				var translator = QueryTranslator;
				command.Transaction = transaction;
				command.CommandText = "SELECT " + translator.QuoteId(keyName) + " FROM " + translator.QuoteTable(tableName) + " WHERE " + translator.QuoteId(keyName) + " = @KEY";
				if (DatabaseInfo.NeedsPrepare)
					command.Prepare();
				// The key is encoded to match the column. An engine that needs Guid conversion
				// gets the value and DbType chosen by DatabaseInfo, unless the column is fixed
				// ANSI text. Fixed ANSI text gets the Guid as 32 hex digits without hyphens or
				// braces ("N" format). Anything else gets a native Guid.
				var Parameter = _providerFactory.CreateParameter();
				// special while sql does not compare GUID with CHAR(32)
				if (DatabaseInfo.NeedsGuidConversion && mapper.PrimaryKeyField.FieldType != DbType.AnsiStringFixedLength)
				{
					DbType trgDbType;
					Parameter.Value = DatabaseInfo.ConvertGuidToDbGuid(value.Guid, out trgDbType);
					Parameter.DbType = trgDbType;
				}
				else if (mapper.PrimaryKeyField.FieldType == DbType.AnsiStringFixedLength)
				{
					Parameter.DbType = DbType.AnsiStringFixedLength;
					Parameter.Value = value.Guid.ToString("N");
				}
				else
				{
					Parameter.DbType = DbType.Guid;
					Parameter.Value = value.Guid;
				}
				Parameter.ParameterName = _Key;
				command.Parameters.Add(Parameter);
				returnCode = command.ExecuteScalar() != null;
			}
			return returnCode;
		}

		/// <summary>
		/// Create update commands to store the object (and delete information that is no longer present)
		/// NOTE: key of the main object also must be an output field !
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="commands"></param>
		/// <param name="connection"></param>
		private void createUpdateCommand(LxBaseObject obj, Type level, bool userTable, ref List<DbCommand> commands, DbConnection connection)
		{
			// Writes every installed non-user-defined field of AllFields, and passes nulls as
			// DBNull so cleared values overwrite old ones; an insert instead omits them. The Id
			// field supplies @KEY and stays out of the SET list. An installed Id field must exist,
			// or keyField stays null and building the WHERE clause fails.
			BaseObjectMapper baseMapper = Model.Instance.GetBaseMapper(level);
			ObjectMapper mapper = baseMapper as ObjectMapper;
			string strTableName;
			List<string> updates = new List<string>();
			int iteration = 0;
			DbCommand command = connection.CreateCommand();
			FieldInformation keyField = null;
			var translator = QueryTranslator;

			// update
			foreach (FieldInformation fi in from f in baseMapper.AllFields
											where !f.IsUserDefined
											select f)
			{
				if (!IsFieldInstalled(fi))
					continue;

				if (fi.FieldKind == FieldInformation.Kind.Id)
				{
					keyField = fi;
					command.Parameters.Add(createDbParameter(_Key, fi.FieldType, obj.Id));
				}
				else
				{
					// Numbering skips the key, so with fields Id, Name and Size the statement
					// reads "SET Name = @P1, Size = @P2 WHERE Id = @KEY".
					iteration++;
					string parameterName = string.Format("@P{0}", iteration);
					updates.Add(string.Format("{0} = {1}", translator.QuoteId(fi.FieldName), parameterName));
					command.Parameters.Add(createDbParameter(parameterName, fi.FieldType, GetValueOrDBNull(obj, fi)));
				}
			}

			strTableName = userTable ? mapper.UserTableName : baseMapper.TableName;
			string strCommand = null;
			strCommand = "UPDATE " + translator.QuoteTable(strTableName) + " SET " + string.Join(",", updates) + " WHERE " + translator.QuoteId(keyField.FieldName) + " = @KEY";

			command.CommandText = strCommand;

			commands.Add(command);
		}

		/// <summary>
		/// Insert builds the full chain of inserts across all levels of the runtime type. Any other
		/// kind runs update-or-insert for the runtime type's level only. The commands run in list
		/// order within the transaction. The transaction is committed only if this call began it;
		/// otherwise the outer owner commits. A failure is rethrown wrapped, after a rollback only
		/// when this call owns the transaction, so the method never returns false.
		/// </summary>
		public bool CommitLxDocStoreFile(LxDocStoreFile obj, KindOfCommit kindOfCommit)
		{
			string strConnection = DocStorePersistence.Default;

			lock (Locks[strConnection])
			{
				// connection is needed
				ensureOpenConnection(strConnection);

				// create all commands we need
				DbTransaction transaction = null;
				bool transactionOwner = false;
				try
				{
					transaction = getOrBeginTransaction(strConnection, out transactionOwner);

					var commands = new List<DbCommand>();

					if (kindOfCommit == KindOfCommit.Insert)
						createInsertCommands(obj, obj.GetType(), false, ref commands, Connections[strConnection]);
					else
						createUpdateCommands(obj, obj.GetType(), false, ref commands, Connections[strConnection], transaction);

					foreach (DbCommand command in commands)
					{
						// Commands are created without a transaction and are enlisted here, just
						// before they run.
						command.Transaction = transaction;
						command.ExecuteNonQuery();
						command.Dispose();
					}

					if (transactionOwner)
						DoCommitTransaction(strConnection);
				}
				catch (Exception e)
				{
					if (transaction != null && transactionOwner)
						DoRollbackTransaction(strConnection);

					throw new Exception("CommitBaseObject failed", e);
				}
			}
			return true;
		}

		#endregion Object handling

		#region Transaction handling

		public void CommitTransaction()
		{
			DoCommitTransaction(DocStorePersistence.Default);
		}

		/// <summary>
		/// The lock is re-entrant, so this can be called while CommitLxDocStoreFile already holds
		/// the same lock. If no transaction is pending, nothing happens. A failed commit is
		/// followed by a rollback attempt, and the original error is rethrown wrapped.
		/// </summary>
		public void DoCommitTransaction(string connection)
		{
			lock (Locks[connection])
			{
				ensureOpenConnection(connection);

				var transaction = getTransactionIfExists(connection);

				if (transaction != null)
				{
					try
					{
						transaction.Commit();
						transaction.Dispose();

						// Removing the entry lets the next getOrBeginTransaction start a new
						// transaction.
						Transactions.Remove(connection);
					}
					catch (Exception e)
					{
						DoRollbackTransaction(connection);
						throw new Exception("CommitTransaction failed", e);
					}
				}
			}
		}

		/// <summary>
		/// The caller must hold the lock for this connection name. An entry that is present but
		/// null counts as absent. New transactions use ReadCommitted isolation.
		/// </summary>
		private DbTransaction getOrBeginTransaction(string connection, out bool transactionOwner)
		{
			if (((Transactions.ContainsKey(connection) == false) || (Transactions[connection] == null)))
			{
				ensureOpenConnection(connection);

				Transactions[connection] = Connections[connection].BeginTransaction(IsolationLevel.ReadCommitted);
				transactionOwner = true;
			}
			else
			{
				transactionOwner = false;
			}

			return Transactions[connection];
		}

		#endregion Transaction handling

		/// <summary>
		/// A null id returns false without touching the database. The delete command covers the
		/// LxDocStoreFile table only and is built before the transaction is joined. True is
		/// returned once it has run, whether or not a row matched.
		/// </summary>
		public bool DeleteLxDocStoreFile(FieldTypes.LxId objId)
		{
			string strConnection = DocStorePersistence.Default;
			bool returnCode = false;
			// "is object" is a null test that ignores any equality operators LxId may define.
			if (objId is object)
			{
				lock (Locks[strConnection])
				{
					ensureOpenConnection(strConnection);

					DbTransaction transaction = null;
					bool transactionOwner = false;
					try
					{
						var commands = new List<DbCommand>();
						createDeleteCommands(objId, typeof(LxDocStoreFile), false, ref commands, Connections[strConnection]);

						transaction = getOrBeginTransaction(strConnection, out transactionOwner);

						foreach (DbCommand command in commands)
						{
							command.Transaction = transaction;
							command.ExecuteNonQuery();
							command.Dispose();
						}

						if (transactionOwner)
							DoCommitTransaction(strConnection);
					}
					catch (Exception e)
					{
						if (transaction != null && transactionOwner)
							DoRollbackTransaction(strConnection);

						throw new Exception("DeleteSimpleObject failed", e);
					}
					returnCode = true;
				}
			}
			else
			{
				return returnCode;
			}
			return returnCode;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The _disposed flag makes the counter decrement and connection disposal happen at most
		/// once. It runs even if Initialize never ran.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!_disposed)
			{
				if (disposing)
				{
					DecInstance();

					// dispose releases unmanaged objects

					foreach (DbConnection connection in this.Connections.Values)
					{
						connection?.Close();
						connection?.Dispose();
					}

					// After the clear, any later method that indexes Connections throws
					// KeyNotFoundException.
					Connections.Clear();

					if (_providerFactory != null)
						_providerFactory = null;
				}
				_disposed = true;
			}
		}

		/// <summary>
		/// Always throws; existence is not offered by this store.
		/// </summary>
		public bool ExistsLxDocStoreFile(LxDocStoreFile baseObject)
		{
			throw new NotSupportedException();
		}

		public LxDocStoreFile GetLxDocStoreFile(FieldTypes.LxId objId)
		{
			return this.getObject(objId, false);
		}

		/// <summary>
		/// Pairs each selected column with its mapper and field, in the same order as the column
		/// list, so copyData can use one index for both.
		/// </summary>
		private class SelectParameter
			: Tuple<BaseObjectMapper, FieldInformation>
		{
			public SelectParameter(BaseObjectMapper mapper, FieldInformation fieldInformation)
				: base(mapper, fieldInformation)
			{
			}
		}

		/// <summary>
		/// Adds one table alias per level: iteration 0 gives "A" (char code 65), iteration 1 gives
		/// "B". The first level becomes the FROM table. Later levels become LEFT JOIN targets on
		/// key equal to A's key, and only the first level contributes its Id column. A level with
		/// at most one installed non-user field adds neither join nor columns, yet iteration still
		/// advances.
		/// </summary>
		private void createSelectStatementInfo(
			BaseObjectMapper mapper,
			ref int iteration,
			ref List<string> columns,
			ref List<string> joins,
			ref List<SelectParameter> parameters)
		{
			if (columns == null)
				columns = new List<string>();
			if (joins == null)
				joins = new List<string>();
			if (parameters == null)
				parameters = new List<SelectParameter>();

			string strA = new string((char)(65 + iteration), 1);
			FieldInformation keyField = mapper.PrimaryKeyField;

			// The query is deferred, so Count() and the foreach below each call IsFieldInstalled
			// again.
			IEnumerable<FieldInformation> fields =
				from f in mapper.Fields
				where !f.IsUserDefined && IsFieldInstalled(f)
				select f;

			var translator = QueryTranslator;

			if (fields.Count() > 1)
			{
				string join;
				if (iteration == 0)
					join = translator.QuoteTable(mapper.TableName) + " AS " + strA;
				else
					join = translator.QuoteTable(mapper.TableName) + " AS " + strA + " ON " + strA + translator.SchemaSeparator + translator.QuoteId(keyField.FieldName) + " = A" + translator.SchemaSeparator + translator.QuoteId(mapper.PrimaryKeyField.FieldName);
				joins.Add(join);

				foreach (FieldInformation fi in fields)
				{
					if (fi.FieldKind != FieldInformation.Kind.Id || iteration == 0)
					{
						string column = strA + translator.SchemaSeparator + translator.QuoteId(fi.FieldName);
						columns.Add(column);
						parameters.Add(new SelectParameter(mapper, fi));
					}
				}
			}
			// iteration is passed by ref so that successive calls for a chain of levels get
			// successive aliases.
			iteration++;
		}

		/// <summary>
		/// Get only the metadata of the document
		/// </summary>
		/// <param name="objId"></param>
		/// <returns></returns>
		public LxDocStoreFile GetLxDocStoreFileMeta(FieldTypes.LxId objId)
		{
			return this.getObject(objId, true);
		}

		/// <summary>
		/// Get an object from the database
		/// </summary>
		/// <param name="objId"></param>
		/// <param name="metaonly">
		/// When metaonly is true, the content of the doc store is not loaded (only the link to it is stored in
		/// the content propertye).
		/// </param>
		/// <returns></returns>
		private LxDocStoreFile getObject(FieldTypes.LxId id, bool metaonly)
		{
			// A null or empty id returns null without a query.
			if (id == null || (Guid)id == Guid.Empty)
				return null;

			var translator = QueryTranslator;
			// Loads run on the Read connection under its own lock, so they do not wait for writers
			// holding the Default lock.
			string connection = Read;
			SimpleObjectMapper mapper = Model.Instance.GetSimpleMapper(typeof(LxDocStoreFile));
			var type = typeof(LxDocStoreFile);

			lock (Locks[connection])
			{
				// connection is needed
				ensureOpenConnection(connection);

				if (mapper == null)
					throw new Exception("No mapper provided to getObject()");

				LxDocStoreFile newObj = null;
				using (DbCommand command = Connections[connection].CreateCommand())
				{
					int iteration = 0;
					List<string> columns = null;
					List<string> joins = null;
					List<SelectParameter> selParams = null;
					createSelectStatementInfo(mapper 
						, ref iteration
						, ref columns
						, ref joins
						, ref selParams
					);

					// For a single level this reads "SELECT A.c1, A.c2 FROM t AS A WHERE A.key =
					// @KEY", with quoting and separator taken from the translator.
					string strCommand = "SELECT " + string.Join(", ", columns) + " FROM " + string.Join(" LEFT JOIN ", joins) + " WHERE A" + translator.SchemaSeparator + translator.QuoteId(mapper.PrimaryKeyField.FieldName) + " = @KEY";

					// The key is passed as fixed ANSI text, so createDbParameter sends the "N" hex
					// form of the Guid whatever the column's declared type.
					var parameter = createDbParameter(_Key, DbType.AnsiStringFixedLength, id.Guid);
					command.Parameters.Add(parameter);
					command.CommandText = strCommand;

					if (DatabaseInfo.NeedsPrepare)
						command.Prepare();

					object[] fromValues = new object[columns.Count];
					// SequentialAccess requires each column to be read once and in ascending
					// order. The loop keeps that order and lets large blobs stream through
					// GetBytes instead of loading them whole.
					using (DbDataReader dbReader = command.ExecuteReader(CommandBehavior.SingleRow | CommandBehavior.SequentialAccess))
					{
						if (!dbReader.Read())
							return null;

						for (int i = 0; i < fromValues.Length; i++)
						{
							// A binary column bound to a Stream or object property is null in
							// meta-only mode and otherwise copied into a temp file stream. Other
							// binary columns are read whole by GetValue.
							if (dbReader.GetFieldType(i) == typeof(Byte[]))
							{
								if (!(string.IsNullOrWhiteSpace(selParams[i]?.Item2?.ValueScript)))
								{
									if (type.GetProperty(selParams[i].Item2.ValueScript)?.PropertyType.IsAssignableFrom(typeof(Stream)) ?? false)
									{
										if (metaonly)
										{
											fromValues[i] = null;
											continue;
										}
										else
										{
											// create scratch file
											fromValues[i] = WriteToStream(dbReader, i);
											continue;
										}
									}
								}
							}

							// in all other cases, just get the scalar value
							fromValues[i] = dbReader.GetValue(i);
						}
					}
					// The object is filled after the reader is closed; any temp-file stream placed
					// in it now belongs to the caller.
					newObj = new LxDocStoreFile();
					copyData(fromValues, newObj, selParams);
				}
				return newObj;
			}
		}

		/// <summary>
		/// Encodes a value according to the column type. For Guid columns that need conversion it
		/// accepts LxId, string or Guid and lets DatabaseInfo choose the DbType. For fixed ANSI
		/// text, strings are passed through and LxId or Guid values become "N" hex. For binary,
		/// Stream values become a byte array. In all other cases DatabaseInfo.OverrideParameter
		/// gets first chance. A null or DBNull value leaves Value unset in the ANSI and default
		/// paths.
		/// </summary>
		private DbParameter createDbParameter(string name, DbType type, object value)
		{
			var Parameter = _providerFactory.CreateParameter();
			Parameter.ParameterName = name;
			if (DatabaseInfo.NeedsGuidConversion && (type == DbType.Guid))
			{
				Guid? guidValue = new Guid?();
				if (value is FieldTypes.LxId)
					guidValue = (Guid)(value as FieldTypes.LxId);
				else if (value is string)
					guidValue = Guid.Parse((string)value);
				else if (value is Guid)
					guidValue = (Guid)value;

				DbType trgDbType;
				Parameter.Value = DatabaseInfo.ConvertGuidToDbGuid(guidValue, out trgDbType);
				Parameter.DbType = trgDbType;
			}
			else if (type == DbType.AnsiStringFixedLength)
			{
				Parameter.DbType = DbType.AnsiStringFixedLength;
				if (value != null && !DBNull.Value.Equals(value))
				{
					if (value is string)
					{
						Parameter.Value = value;
					}
					else
					{
						Guid guid = Guid.Empty;
						FieldTypes.LxId id = value as FieldTypes.LxId;
						if (id is object)
							guid = (Guid)id;
						else if (value is Guid)
						{
							Guid v = (Guid)value;
							guid = v;
						}
						Parameter.Value = guid.ToString("N");
					}
				}
			}
			else
			{
				if (type == DbType.Binary)
				{
					Stream streamValue = value as Stream;
					if (streamValue != null)
					{
						Parameter.DbType = type;
						// Setting Position requires a seekable stream. A non-memory stream is left
						// positioned at its end after the copy.
						streamValue.Position = 0;

						MemoryStream memoryStream = streamValue as MemoryStream;
						if (memoryStream is object)
						{
							Parameter.Value = memoryStream.ToArray();
						}
						else
						{
							using (memoryStream = new MemoryStream())
							{
								streamValue.CopyTo(memoryStream);
								Parameter.Value = memoryStream.ToArray();
							}
						}
						return Parameter;
					}
				}

				// When the override returns false, the default path sets the DbType and unwraps an
				// LxId to its Guid, since providers cannot bind the wrapper.
				if (DatabaseInfo.OverrideParameter(Parameter, type, value) == false)
				{
					Parameter.DbType = type;
					if (value != null)
					{
						if (value is FieldTypes.LxId)
						{
							// we can't store the LxId structure so we store the guid value itself
							Parameter.Value = ((FieldTypes.LxId)value).Guid;
						}
						else
						{
							Parameter.Value = value;
						}
					}
				}
			}

			return Parameter;
		}

		/// <summary>
		/// Does not lock: callers must hold the Read lock and dispose the returned command.
		/// GetListCommand fills the parameters list while it builds the SQL text, and those
		/// parameters are added only afterwards.
		/// </summary>
		private DbCommand GetList(Expression<Func<LxDocStoreFile, bool>> criteria = null, string orderby = "", int? startIndex = null, int? endIndex = null, bool includeInfo = false, bool countOnly = false,
			IEnumerable<Expression<Func<LxDocStoreFile, object>>> outputExpressions = null
		)
		{
			string strConnection = Read;
			var parameters = new List<SimpleParameter>();

			ensureOpenConnection(strConnection);
			DbCommand listCommand = Connections[strConnection].CreateCommand();
			listCommand.CommandText = QueryTranslator.GetListCommand<LxDocStoreFile>(DatabaseInfo, parameters, criteria, orderby, startIndex, endIndex, includeInfo, countOnly, outputExpressions);
			listCommand.Transaction = getTransactionIfExists(strConnection);

			// create parameter
			foreach (SimpleParameter p in parameters)
			{
				listCommand.Parameters.Add(createDbParameter(p.Name, p.Type, p.Value));
			}

			if (DatabaseInfo.NeedsPrepare)
				listCommand.Prepare();

			return listCommand;
		}

		/// <summary>
		/// Get a list of document store file ids
		/// </summary>
		/// <returns></returns>
		public IEnumerable<FieldTypes.LxId> GetLxDocStoreFileIdList(string orderby, Expression<Func<LxDocStoreFile, bool>> criteria, int? startIndex = null, int? endIndex = null)
		{
			// Each row's first column is converted into an id.
			lock (Locks[Read])
			{
				List<FieldTypes.LxId> list = new List<FieldTypes.LxId>();

				using (DbCommand command = GetList(criteria, orderby, startIndex, endIndex, false, false))
				{
					using (DbDataReader dataReader = command.ExecuteReader())
					{
						int i = -1;
						foreach (DbDataRecord infoRecord in dataReader)
						{
							i += 1;

							// did we have not the possibility to use skip/take
							if (startIndex.HasValue && startIndex > 0)
							{
								if (!(DatabaseInfo.SupportsSkip))
								{
									if (i < startIndex)
										continue;
								}
							}

							// Passing fixed ANSI text bypasses the Guid conversion branch, so
							// string values are parsed by LxId.Parse.
							list.Add(ObjectToLxId(infoRecord[0], DbType.AnsiStringFixedLength));
						}
					}
				}
				return list;
			}
		}

		/// <summary>
		/// Null or DBNull gives null. When the engine needs Guid conversion and the type is Guid,
		/// DatabaseInfo decides, and a null result gives null. Otherwise a Guid is wrapped, an LxId
		/// is kept and a string is parsed; any other type gives null.
		/// </summary>
		public FieldTypes.LxId ObjectToLxId(object o, DbType dbType = DbType.Guid)
		{
			FieldTypes.LxId result = null;
			if (o != null && !(o is DBNull))
			{
				if (DatabaseInfo.NeedsGuidConversion && dbType == DbType.Guid)
				{
					Guid? g = DatabaseInfo.ConvertBbGuidToGuid(o);
					result = (g.HasValue == false) ? null : (FieldTypes.LxId)g.Value;
				}
				else if (o is Guid)
				{
					Guid v = (Guid)o;
					result = (FieldTypes.LxId)v;
				}
				else
				{
					FieldTypes.LxId id = o as FieldTypes.LxId;
					if (id is object)
					{
						result = id;
					}
					else
					{
						string s = o as string;
						if (s is object)
						{
							result = (FieldTypes.LxId)FieldTypes.LxId.Parse(s);
						}
					}
				}
			}
			return result;
		}

		private DbTransaction getTransactionIfExists(string connection)
		{
			if (!Transactions.ContainsKey(connection))
				return null;
			return Transactions[connection];
		}

		public DbTransaction GetTransaction() => getTransactionIfExists(DocStorePersistence.Default);

		/// <summary>
		/// The fallback store must not be null. It is set before initialization, so it stays set
		/// even if initialization throws.
		/// </summary>
		public void Initialize(string connectionString, string providerName, IDocStoreAccess fallbackdocStore)
		{
			FallbackDocStore = fallbackdocStore ?? throw new ArgumentNullException(nameof(fallbackdocStore));
			Initialize(connectionString, providerName);
		}
		public void Initialize(string connectionString, string providerName, string caption, IDocStoreAccess fallbackdocStore)
		{
			FallbackDocStore = fallbackdocStore ?? throw new ArgumentNullException(nameof(fallbackdocStore));
			Initialize(connectionString, providerName, caption);
		}

		public void Initialize(string connectionString, string providerName)
		{
			Initialize(connectionString, providerName, (string)null);
		}

		/// <summary>
		/// The provider may rewrite the connection string. The caption only changes
		/// CurrentDataBase. Both connections take DatabaseInfo.ConnectionString rather than the
		/// passed string. They are created closed and are opened on first use by
		/// ensureOpenConnection.
		/// </summary>
		public void Initialize(string connectionString, string providerName, string caption)
		{
			var ProviderInfo = DbProviderManager.GetProviderInfo(providerName);
			_providerFactory = DbProviderFactories.GetFactory(providerName);

			connectionString = ProviderInfo.OverrideConnectionString(connectionString);

			IncInstance();

			if (!(String.IsNullOrWhiteSpace(caption)))
				CurrentDataBase = caption;
			else
				CurrentDataBase = connectionString;
			ConnectionString = connectionString;
			DatabaseInfo = DatabaseInfos.FromConnectionStringAndProviderName(connectionString, providerName);
			ProviderName = providerName;
			QueryTranslator = QueryTranslators.Create(providerName, this);

			Connections[DocStorePersistence.Default] = _providerFactory.CreateConnection();
			Connections[DocStorePersistence.Default].ConnectionString = DatabaseInfo.ConnectionString;

			Connections[DocStorePersistence.Read] = _providerFactory.CreateConnection();
			Connections[DocStorePersistence.Read].ConnectionString = DatabaseInfo.ConnectionString;
		}

		/// <summary>
		/// Unlike a backup, pending transactions are disposed and forgotten without a rollback
		/// call. An outer owner's later CommitTransaction then finds no transaction and does
		/// nothing.
		/// </summary>
		public void RestoreDatabase(string connectionString, string sourcePath)
		{
			lock (Locks[Default])
			lock (Locks[Read])
			{
				foreach (var transaction in Transactions.Values)
					transaction?.Dispose();
				Transactions.Clear();

				foreach (var conn in Connections.Values)
					conn?.Close();

				Updater?.RestoreDatabase(connectionString, sourcePath);
			}
		}

		public void RollbackTransaction()
		{
			DoRollbackTransaction(DocStorePersistence.Default);
		}

		/// <summary>
		/// The entry is removed even when Rollback throws, so the next write starts a new
		/// transaction.
		/// </summary>
		public void DoRollbackTransaction(string connection)
		{
			lock (Locks[connection])
			{
				ensureOpenConnection(connection);

				var transaction = getTransactionIfExists(connection);

				if (transaction != null)
				{
					try
					{
						transaction.Rollback();
						transaction.Dispose();
						Transactions.Remove(connection);
					}
					catch (Exception e)
					{
						Transactions.Remove(connection);
						throw new Exception("RollbackTransaction failed", e);
					}
				}
			}
		}

		/// <summary>
		/// UpdateState becomes StructureOkay only after a successful update; a failed update keeps
		/// the previous state. Without an updater the method returns false.
		/// </summary>
		public bool UpdateDatabase(bool force = false)
		{
			lock (Locks[Default])
			{
				if (Updater != null)
				{
					bool updated = Updater.Update(force);
					UpdateState = updated ? CheckUpdateResult.StructureOkay : UpdateState;
					return updated;
				}
			}
			return false;
		}

		#region Handle connection
		/// <summary>
		/// An access to the file serve to store information
		/// </summary>
		/// <value></value>
		public IDocStoreAccess FallbackDocStore { get; private set; }

		private Encoding _BinaryEncoding;
		/// <summary>
		/// Created on first use; copyData uses it to turn string column values into byte-array
		/// properties.
		/// </summary>
		public Encoding BinaryEncoding
		{
			get
			{
				if (_BinaryEncoding == null)
					_BinaryEncoding = new Garnodex.Helpers.BinaryEncoding();
				return _BinaryEncoding;
			}
		}

		#endregion

		#region Fill data objects
		/// <summary>
		/// Walks selParams and fromValues with one shared index. Each entry consumes one value even
		/// when its kind is ignored, which keeps the two lists aligned. Non-user Id, Reference and
		/// Direct fields are set by reflection on the property named by ValueScript.
		/// </summary>
		private void copyData(object[] fromValues, LxBaseObject toObj, List<SelectParameter> selParams)
		{
			Type type = toObj.GetType();

			int i = 0;
			foreach (SelectParameter keyValue in selParams)
			{
				if (keyValue.Item2.IsUserDefined)
				{
					LxObject o = toObj as LxObject;

					if (o != null)
					{
						switch (keyValue.Item2.FieldKind)
						{
							case FieldInformation.Kind.Direct:
								object userVal = fromValues[i];
								if (userVal.GetType() == typeof(DBNull))
									userVal = null;
								o.SetUserFieldValue(keyValue.Item2.ValueScript, userVal);
								break;
						}
					}
				}
				else
				{
					switch (keyValue.Item2.FieldKind)
					{
						case FieldInformation.Kind.Id:
						case FieldInformation.Kind.Reference:
						case FieldInformation.Kind.Direct:
							object objVal = fromValues[i];
							if (objVal == null || objVal?.GetType() == typeof(DBNull))
								objVal = null;

							PropertyInfo pi = type.GetProperty(keyValue.Item2.ValueScript);

							// Values for LxId properties are converted from the engine's Guid
							// form, an "N" string or a native Guid. A Guid.Empty result is stored
							// as null, so unset references read back as null.
							if (typeof(Garnodex.Infrastructure.FieldTypes.LxId).IsAssignableFrom(pi.PropertyType))
							{
								if (objVal is object)
								{
									if (DatabaseInfo.NeedsGuidConversion && keyValue.Item2.FieldType != DbType.AnsiStringFixedLength)
									{
										Guid? v = DatabaseInfo.ConvertBbGuidToGuid(objVal);
										if (v != null)
											objVal = Garnodex.Infrastructure.FieldTypes.LxId.GetInstance((Guid)v);
										else
											objVal = null;
									}
									else
									{
										objVal = objVal is string ? Garnodex.Infrastructure.FieldTypes.LxId.GetInstance(objVal as string) : Garnodex.Infrastructure.FieldTypes.LxId.GetInstance((Guid)objVal);
									}
									if ((objVal is object) && ((Garnodex.Infrastructure.FieldTypes.LxId)objVal).Guid == Guid.Empty)
									{
										objVal = null;
									}
								}
							}

							if (objVal is object && pi.PropertyType == typeof(byte[]) && objVal is string)
							{
								objVal = BinaryEncoding.GetBytes(objVal as string);
							}

							if (objVal is object)
							{
								if (pi.PropertyType == typeof(Guid?) || pi.PropertyType == typeof(Guid))
								{
									if (objVal is string)
									{
										objVal = Guid.Parse(objVal as string);
									}
								}
							}

							if (objVal is object)
							{
								// Engines that store booleans as small integers are handled here:
								// 1 gives true and 0 gives false.
								if (pi.PropertyType == typeof(bool) && objVal is short)
								{
									objVal = ((short)objVal) != 0;
								}
							}

							// Any other type mismatch reaches SetValue unchanged, which throws
							// ArgumentException when the value cannot be assigned.
							pi.SetValue(toObj, objVal, null);
							break;
					}
				}
				i++;
			}
		}
		#endregion
		#region Peristence of Streams
		/// <summary>
		/// Copies a blob column into a new temp file and returns the file stream rewound to 0. The
		/// caller owns the stream and must dispose it, and this method does not delete the file. A
		/// DBNull column returns null and creates no file.
		/// </summary>
		private static Stream WriteToStream(System.Data.Common.DbDataReader reader, int ordinal)
		{
			if (reader.IsDBNull(ordinal))
				return null;

			Stream memory;
			int bufferSize = 1024000;
			byte[] buffer = new byte[bufferSize];

			memory = new System.IO.FileStream(Garnodex.Helpers.TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".blob", "OP"), System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);

			long retval;
			// The writer is not disposed, because disposing a BinaryWriter closes the stream this
			// method returns.
			System.IO.BinaryWriter writer = new System.IO.BinaryWriter(memory);
			long startIndex = 0;

			// Read the bytes into outbyte[] and retain the number of bytes returned.
			retval = reader.GetBytes(ordinal, startIndex, buffer, 0, bufferSize);
			// A full buffer means more data may follow. With a 2,500,000-byte blob, two reads
			// return 1024000 bytes each and the third returns 452000, which the tail write
			// handles. An exact multiple ends with a read of 0 bytes.
			while (retval == bufferSize)
			{
				writer.Write(buffer);
				startIndex += bufferSize;
				// Continue reading and writing while there are bytes beyond the size of the buffer.
				retval = reader.GetBytes(ordinal, startIndex, buffer, 0, bufferSize);
				// The writer is flushed after every ten full buffers.
				if ((startIndex % (10 * 1024000)) == 0)
					writer.Flush();
			}

			// Write the remaining buffer.
			writer.Write(buffer, 0, (int)retval);
			writer.Flush();

			memory.Position = 0;

			return memory;
		}
		#endregion
		#region Handle deletion of objects
		/// <summary>
		/// Builds a DELETE by key for one level's table, or for its user table when userTable is
		/// true. The key parameter uses the key column's type, so createDbParameter encodes the
		/// LxId to match that column. Levels that need no table add nothing.
		/// </summary>
		private void createDeleteCommands(FieldTypes.LxId objId, Type level, bool userTable, ref List<DbCommand> commands, DbConnection connection)
		{
			BaseObjectMapper baseMapper = Model.Instance.GetBaseMapper(level);
			ObjectMapper mapper = baseMapper as ObjectMapper;
			DbCommand command = connection.CreateCommand();
			FieldInformation keyField = baseMapper.PrimaryKeyField;

			string strTableName;
			var translator = QueryTranslator;

			if (userTable && mapper != null)
			{
				if (!mapper.UserTableNeeded)
					return;

				if (!mapper.HasUserFields)
					return;

				strTableName = mapper.UserTableName;
			}
			else
			{
				strTableName = baseMapper.TableName;
			}

			if (!userTable && !baseMapper.TableNeeded)
				return;

			command.Parameters.Add(createDbParameter(_Key, keyField.FieldType, objId));
			command.CommandText = "DELETE FROM " + translator.QuoteTable(strTableName) + " WHERE " + translator.QuoteId(keyField.FieldName) + " = @KEY";

			if (commands == null)
				commands = new List<DbCommand>();

			// always insert in front.....
			commands.Insert(0, command);
		}
		#endregion
		#region Handle device

		/// <summary>
		/// Makes sure that the connection is open. NEEDs an external lock.
		/// </summary>
		/// <param name="connection"></param>
		/// <returns></returns>
		private bool ensureOpenConnection(string connection)
		{
			// The caller must hold the lock for this connection name. Only Closed and Broken
			// states trigger Open; any other state is reported as true. Only the Default
			// connection gets the OnConnectionOpen setup from DatabaseInfo. Callers shown here
			// ignore the return value.
			ConnectionState state = (Connections[connection]).State;

			if (state == ConnectionState.Closed || state == ConnectionState.Broken)
			{
				Connections[connection].Open();

				if (connection == Default)
					DatabaseInfo.OnConnectionOpen(Connections[connection]);

				return Connections[connection].State == ConnectionState.Open;
			}
			return true;
		}

		#endregion
	}
}
