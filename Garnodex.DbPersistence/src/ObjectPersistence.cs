/*
 * Maps LxObject and other LxBaseObject types onto relational tables through a DbProviderFactory,
 * building SELECT, INSERT, UPDATE and DELETE text at run time from the mapper metadata held in
 * Model.Instance. There are two named connections: Default carries writes and transactions, and
 * Read serves lookups. Each has its own lock object, opens lazily, and has one transaction slot
 * per name; the first caller owns that transaction and later callers join it. Loaded objects come
 * from the uncommitted-object dictionary, then from an ObjectCache checked against Revision
 * records, then from the database, and commits write new revisions. Initialize must run before
 * anything else.
 */
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Common;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Garnodex.DbPersistence.Migration;
using Garnodex.DbPersistence.Updater;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.DatasetUpdates;
using Garnodex.DbPersistence.Mappers;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.DbPersistence
{
	/// <summary>
	/// Exported to MEF as IObjectAccess with NonShared creation, so each import gets its own
	/// instance, with its own connections, cache, uncommitted objects and transactions; only the
	/// static instance counter below is shared between instances.
	/// </summary>
	[Export(typeof(IObjectAccess))]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class ObjectPersistence : IObjectAccess, IDatabaseAccess, IDisposable
	{
		/// <summary>
		/// Process-wide counter of instances: Initialize increments it and Dispose(true) decrements
		/// it, while finalization alone leaves it unchanged.
		/// </summary>
		private static int _InstanceCount = 0;
		protected static int InstanceCount
		{
			get { return _InstanceCount; }
		}

		protected static int IncInstance()
		{
			return ++_InstanceCount;
		}

		protected static int DecInstance()
		{
			return --_InstanceCount;
		}

        #region parameter names
        /// <summary>
        /// Placeholder used both in the generated SQL text and as the parameter name given to
        /// createDbParameter; the two uses must stay identical or the provider cannot bind the
        /// value.
        /// </summary>
        private const string _Key = "@KEY";
        /// <summary>
        /// Used by addDependentObjects for the referenced id when searching reference columns.
        /// </summary>
        private const string _RefId = "@REFID";
        /// <summary>
        /// ChangeReferences binds the old reference with this name and the replacement with the
        /// next one; the replacement parameter is only added when a non-null target is given.
        /// </summary>
        private const string _ParamRefIdFrom = "@REFIDFROM";
        private const string _ParamRefIdTo = "@REFIDTO";
        /// <summary>
        /// Narrows ChangeReferences to the row or rows belonging to one object.
        /// </summary>
        private const string _ParamObjId = "@OBJID";
        private const string _State = "@STATE";
        /// <summary>
        /// Names the owner id in the DELETE statements that createDeleteCommands issues against
        /// reference tables.
        /// </summary>
        private const string _ObjRef = "@OBJREF";
        #endregion

		/// <summary>
		/// Holds one live instance per loaded LxObject together with the revision id it was read
		/// at. getObject hands out that same instance, and updateCachingInfo copies fresh data into
		/// it, so every caller holding an id shares one object; updateCachingInfo locks on this
		/// field.
		/// </summary>
		private ObjectCache _Cache;
        /// <summary>
        /// Converts the serialized object column to objects and back; it is created in Initialize,
        /// so any serialization call made before Initialize throws a NullReferenceException.
        /// </summary>
        private ObjectSerialization _Serialization;
        /// <summary>
        /// This is the "Default" Connection (of type TLxDbConnection), which does most of the work.
        /// Other connections may be used only for small tasks (like LoadObject() or ObjectExists()),
        /// to prevent locking up the default connection which probably is currently running a transaction
        /// (which is rolled back in case of an exception).<br/>
        /// This connection is opened the automatically by "GetObject"
        /// </summary>
        public const string Default = "Default";

        /// <summary>
        /// This is a generic read only Connection (of type TLxDbConnection).
        /// This connection is opened by "LoadObject"
        /// </summary>
        public const string Read = "Read";

        /// <summary>
        /// Creates connections and parameters for the database provider.
        /// </summary>
        private System.Data.Common.DbProviderFactory _providerFactory;

        /// <summary>
        /// Encoding will be used for converting text in binary columns.
        /// </summary>
        private Encoding _BinaryEncoding;

        /// <summary>
        /// Returns an embedded database updater if the connection is opened to a database type, which has an updater implementation.
        /// </summary>
        private IDatabaseUpdater _Updater;

        /// <summary>
        /// Holds the objects, which were created wit "New", but not commited yet.<br/>
        /// They are available trough "GetObject" only, if they are in this list.
        /// </summary>
        private Dictionary<Guid, LxObject> _NewObjects;

        /// <summary>
        /// When a Session is opened, it is assigned to an user according
        /// to the username, which is passed to Open (or entered into the login-dialog).
        /// </summary>
        private Guid _CurrentUser;

        /// <summary>
        /// Difference between (calling) client time and (database) server time.
        /// </summary>
        private TimeSpan? _ServerTimeDiff;

        /// <summary>
        /// Makes Dispose(bool) run its body only once; later Dispose calls and the finalizer do
        /// nothing more.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Prepares only the lock objects, the empty connection and transaction dictionaries, and
        /// the cache; the provider factory, serializer and connections are created in Initialize.
        /// Locks starts with just the Default and Read entries, so any other connection name passed
        /// to the locking methods throws KeyNotFoundException.
        /// </summary>
        public ObjectPersistence()
        {
            Locks = new Dictionary<string, object>() { { Default, new object() }, { Read, new object() } };
            Connections = new Dictionary<string, DbConnection>();
            Transactions = new Dictionary<string, DbTransaction>();
            _Cache = new ObjectCache();
        }

        /// <summary>
        /// Without a caption, CurrentDataBase shows the connection string as rewritten by the
        /// provider info.
        /// </summary>
        public void Initialize(string connectionString, string providerName)
        {
            Initialize(connectionString, providerName, null);
        }

        public void Initialize(string connectionString, string providerName, string caption)
        {
            // The provider info is looked up first because its OverrideConnectionString may
            // rewrite the connection string before that string is stored, shown as CurrentDataBase
            // and turned into DatabaseInfo.
            var providerInfo = DbProviderManager.GetProviderInfo(providerName);

            // GetFactory throws for an unregistered provider name before the instance counter or
            // any property of this instance has been changed.
            _providerFactory = DbProviderFactories.GetFactory(providerName);
            connectionString = providerInfo.OverrideConnectionString(connectionString);

            IncInstance();
            if (!string.IsNullOrWhiteSpace(caption))
            {
                this.CurrentDataBase = caption;
            }
            else
            {
                this.CurrentDataBase = connectionString;
            }
            _Serialization = new ObjectSerialization();


            ConnectionString = connectionString;
            // DatabaseInfo is built from the rewritten connection string, and both connections
            // below take their string from DatabaseInfo.ConnectionString rather than from the
            // argument, so whatever DatabaseInfo derives from it applies to them.
            DatabaseInfo = Garnodex.Infrastructure.DatabaseInfos.FromConnectionStringAndProviderName(connectionString, providerName);
            ProviderName = providerName;
            // The translator receives this instance, so its quoting and list-query generation can
            // call back into this object.
            QueryTranslator = QueryTranslators.Create(providerName, this);

            // The connections are only created here; ensureOpenConnection opens each one on first
            // use. Read work takes Locks[Read] and Default work takes Locks[Default], so a lookup
            // never waits for a write that holds the Default lock.
            Connections[Default] = _providerFactory.CreateConnection();
            Connections[Default].ConnectionString = DatabaseInfo.ConnectionString;

            Connections[Read] = _providerFactory.CreateConnection();
            Connections[Read].ConnectionString = DatabaseInfo.ConnectionString;

            // Registers the persistence layer's own types on the shared Model.Instance, so
            // getMapper can resolve them by type or type id; this runs on every Initialize call.
            addBasicMappers();

            // Housekeeping receives this instance and is started asynchronously; Initialize
            // returns without waiting for it to finish.
            Housekeeping h = new Housekeeping(this);
            h.StartAsync();
        }


        

        /// <summary>
        /// The finalizer calls Dispose(false), which only sets the disposed flag. The session and
        /// the connections are released only by an explicit Dispose.
        /// </summary>
        ~ObjectPersistence()
        {
            Dispose(false);
        }

        /// <summary>
        /// Returns false until Initialize has set DatabaseInfo; after that it reports the
        /// provider's embedded flag.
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

        public string ConnectionString { get; private set; }

        public string ProviderName { get; private set; }

        public IDatabaseInfo DatabaseInfo { get; private set; }

        public IQueryTranslator QueryTranslator { get; private set; }

        /// <summary>
        /// Holds the connections to the database.
        /// </summary>
        public Dictionary<string, DbConnection> Connections { get; private set; }

        /// <summary>
        /// Maps connection names to the monitor objects that serialize work on each connection. C#
        /// lock is re-entrant on one thread, so a method holding Default can call others that take
        /// Default again (DeleteObject into changeObjectState, DoCommit into CommitBaseObject)
        /// without deadlocking.
        /// </summary>
        public Dictionary<string, Object> Locks { get; private set; }

        /// <summary>
        /// Holds the transaction objects for the connections.
        /// </summary>
        public Dictionary<string, DbTransaction> Transactions { get; private set; }

        /// <summary>
        /// Convert byte[] to string
        /// </summary>
        public System.Text.Encoding BinaryEncoding
        {
            // Created lazily the first time it is used; copyData uses it to turn a string column
            // into a byte[] property.
            get
			{
				if (_BinaryEncoding == null)
					_BinaryEncoding = new Garnodex.Helpers.BinaryEncoding();
				return _BinaryEncoding;
			}
		}

        private void addBasicMappers()
		{
            Model.Instance.AddMapper(new LxObjectMapper());
			Model.Instance.AddReferenceInfo(new LxSubObjectRefInfo());
            Model.Instance.AddSimpleMapper(new RevisionMapper());
            Model.Instance.AddSimpleMapper(new SessionMapper());
            Model.Instance.AddSimpleMapper(new LockInfoMapper());
            Model.Instance.AddSimpleMapper(new LxVersionMapper());
            Model.Instance.AddSimpleMapper(new LxModuleMapper());
            Model.Instance.AddSimpleMapper(new InstalledDatasetMapper());
            Model.Instance.AddSimpleMapper(new CriticalTaskMapper());
            Model.Instance.AddSimpleMapper(new LxDocStoreFileMapper());
            Model.Instance.AddSimpleMapper(new ExecutedScriptMapper());
            Model.Instance.AddMapper(new LxExtensionMapper());
        }

        
		/// <summary>
		/// Null until ensureOpenConnection first opens Default (which starts a session), or until
		/// ChangeCurrentSession or ChangeCurrentUser sets a session.
		/// </summary>
		public LxId CurrentSession { get; private set; }

        /// <summary>
        /// The interface exposes the session as a Guid by casting the LxId.
        /// </summary>
        Guid IObjectAccess.CurrentSession => (Guid)CurrentSession;

        /// <summary>
        /// Liest das aktuelle Session Objekt aus der DB und setzt SessionKey und UserKey korrekt
        /// falls man eine Session per Id lädt, findet man keinen Eintrag im sysLogin, aber man muss den User wissen falls er geändert wird
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public void ChangeCurrentSession(Guid id)
        {
            // Opening Default here may itself start a session through ensureOpenConnection. The
            // method then returns early if the requested id is already current; otherwise it loads
            // the Session row as an uncached base object. An unknown id leaves both the session
            // and the user unchanged, and a session that has no user keeps the previous
            // _CurrentUser.
            lock (Locks[Default])
            {
                if (!ensureOpenConnection(Default))
                    return;
                if ((Guid)CurrentSession == id)
                    return;
                Session s = null;
                s = GetBaseObject<Session>(id);
                if (s != null)
                {
                    CurrentSession = s;
                    if (s.UserId.HasValue)
                    {
                        _CurrentUser = s.UserId.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Opens a Closed or Broken connection and reports whether it is now Open; any other state
        /// returns true without checking. Only for Default does it run the provider's
        /// OnConnectionOpen hook and, when no session exists yet, start a Session for the current
        /// user id (which may be null) with a run-mode and software-version description.
        /// </summary>
        private bool ensureOpenConnection(string connection)
        {
            var currentState = this.Connections[connection].State;
            if (currentState == ConnectionState.Closed || currentState == System.Data.ConnectionState.Broken)
            {
                Connections[connection].Open();
                if (connection == Default)
                {
                    DatabaseInfo.OnConnectionOpen(Connections[connection]); //Set some options
                                                                            //Open a new session
                    if (CurrentSession == null)
                    {
                        var user = LxApp.Instance.UsersAndRights?.CurrentUser?.Id;
                        var version = LxApp.Instance.SoftwareVersion;
                        var runMode = LxApp.Instance.RunMode.ToString();
                        CurrentSession = Session.StartSession(user, $"{runMode}, {version}");
                    }

                }
                return Connections[connection].State == ConnectionState.Open;
            }
            return true;
        }

        /// <summary>
        /// Ermöglicht den Zugriff auf einen Updater, um die Tabellen anzulegen falls diese nicht existieren
        /// </summary>
        public IDatabaseUpdater Updater
        {
            // Created from the provider name on first access and given this instance as its
            // IDatabaseAccess; the same updater object is then reused for table checks, updates,
            // backup and restore.
            get
            {
                if (_Updater == null)
                {
                    _Updater = DatabaseUpdaterFactory.CreateDatabaseUpdater(this.ProviderName);
                    _Updater.DatabaseAccess = this;
                }
                return _Updater;
            }
        }

        /// <summary>
        /// Holds the last result of CheckUpdate; UpdateDatabase changes it only when an update
        /// succeeds.
        /// </summary>
        public CheckUpdateResult UpdateState { get; private set; }


		public CheckUpdateResult CheckUpdate(List<string> messages)
		{
			return CheckUpdate(messages, false);
		}

		/// <summary>
		/// Runs the updater's check under the Default lock, so no write on this instance runs in
		/// between. The result is both stored in UpdateState and returned; ignoreCriticalTasks is
		/// passed through to the updater unchanged.
		/// </summary>
		public CheckUpdateResult CheckUpdate(List<string> messages, bool ignoreCriticalTasks)
		{
			CheckUpdateResult result = CheckUpdateResult.Success;
			lock (Locks[Default])
			{
				if (this.Updater != null)
                    result = this.Updater.CheckUpdate(messages, ignoreCriticalTasks);
            }
            UpdateState = result;
			return result;
		}
        /// <summary>
        /// Updates the database to the most recent version, overwriting all core database objects
        /// </summary>
        /// <returns>true if done, fals if no updater object was assigned or an error occurred.</returns>
        /// <remarks>
        /// Database contents will be preserved, however new features or database fields need to be filled with data by a program patch.
        /// </remarks>
        public bool UpdateDatabase(bool force = false)
        {
            // A successful update sets UpdateState to Success, while a failed one keeps the
            // previous state, so a DatabaseNeedsUpdate result from CheckUpdate stays visible.
            lock (Locks[Default])
            {
                if (this.Updater != null)
                {
                    var updateResult = this.Updater.Update(force);
                    UpdateState = updateResult ? CheckUpdateResult.Success : UpdateState;
                    return updateResult;
                }
            }
            return false;
        }

		public void BackupDatabase(string connectionString, string targetPath)
		{
			// All connections are closed before backup or restore, while both locks are held. They
			// reopen lazily at the next ensureOpenConnection.
			lock (Locks[Default])
			lock (Locks[Read])
			{
				foreach (DbConnection conn in Connections.Values)
					conn?.Close();
				this.Updater?.BackupDatabase(connectionString, targetPath);
            }
		}

		public void RestoreDatabase(string connectionString, string sourcePath)
		{
			lock (Locks[Default])
			lock (Locks[Read])
			{
				// Open transactions are disposed and forgotten before the connections close, so no
				// later commit or rollback touches a transaction of the replaced database; the
				// next getOrBeginTransaction then begins a new one.
				foreach (DbTransaction transaction in Transactions.Values)
					transaction?.Dispose();
				Transactions.Clear();

				foreach (DbConnection conn in Connections.Values)
					conn?.Close();

				this.Updater?.RestoreDatabase(connectionString, sourcePath);
			}
		}

        /// <summary>
        /// Retrieve an object from the database
        /// </summary>
        /// <remarks>
        /// The requested database, must be connected.
        /// </remarks>
        /// <param name="id">Guid - Id of the object to retrieve</param>
        /// <returns>The object</returns>
        public T GetObject<T>(LxId id) where T : LxObject
		{
			return GetObject<T>(id, CachingOption.Default);
		}

        /// <summary>
        /// Resolves the concrete mapper from the stored type id, looking in uncommitted objects,
        /// then the cache, then the database; an unknown, null or empty id returns null. The
        /// explicit cast to T throws InvalidCastException when the stored type is not a T.
        /// </summary>
        public T GetObject<T>(LxId id, CachingOption cachingOptions) where T : LxObject
        {
			if (getMapper(id) == null)
				return default(T);
            return (T)getObject(id, getMapper(id), cachingOptions);
        }

		/// <summary>
		/// Returns the base object of the object identified by id.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="id"></param>
		/// <returns></returns>
		public T GetBaseObject<T>(LxId id) where T : LxBaseObject
		{
			// Uses the base mapper of T itself instead of the stored type id, so it also loads
			// simple objects that have no row in the LxObject table; getObject applies caching
			// only when T is an LxObject.
			return getObject<T>(id, Model.Instance.GetBaseMapper(typeof(T)), CachingOption.Default);
		}

        public LxObject GetObject(LxId id)
        {
            return GetObject(id, CachingOption.Default);
        }

		/// <summary>
		/// Determines if the table file is found for a type.
		/// </summary>
		/// <param name="objtype"></param>
		/// <returns></returns>
		public bool IsTableInstalled(Type objtype)
		{
			// Asks the updater whether the type's table exists; a type without a base mapper
			// throws instead of returning false.
			var objInfo = Model.Instance.GetBaseMapper(objtype);
			if(objInfo != null)
			{
				return IsTableInstalled(objInfo);
			}
			throw new Exception("No Mapper found!");
		}
		/// <summary>
		/// Determines if the table file is found for a type
		/// </summary>
		/// <param name="mapper"></param>
		public bool IsTableInstalled(BaseObjectMapper mapper)
		{
			return this.Updater.IsTableInstalled(mapper);
		}

		/// <summary>
		/// Determines if the field is installed in database
		/// </summary>
		private bool IsFieldInstalled(FieldInformation fieldInfo)
		{
			return this.Updater.IsFieldInstalled(fieldInfo);
		}

		/// <summary>
		/// Retrieve the type of an object from the database
		/// </summary>
		/// <param name="objId">Guid - Id of the object to retrieve</param>
		/// <returns>Int - TypeId of an object</returns>
		private int getTypeId(LxId objId)
        {
            if (objId == null || objId.Guid == Guid.Empty)
                return 0;
			lock (Locks[Read])
			{
				DbCommand cmd = null;
				int result = 0;
				ObjectMapper om;
				//Determine type of object
				if (NewObjects.ContainsKey(objId.Guid))
				{
					om = Model.Instance.GetMapper(NewObjects[objId.Guid].GetType());
					if (om != null)
						return om.ObjectTypeId;
				}
				var cachingInfo = _Cache.Get(objId);
				if (cachingInfo != null)
				{
					om = Model.Instance.GetMapper(cachingInfo.CacheObject.GetType());
					if (om != null)
						return om.ObjectTypeId;
				}
				ensureOpenConnection(Read);


				//No object found in cache, reverting to DB
				var translator = this.QueryTranslator;
				om = Model.Instance.GetMapper(typeof(LxObject));

				cmd = Connections[Read].CreateCommand();
				// The type id column is located by FieldKind, not by name, so the LxObject mapper
				// decides which column is queried.
				FieldInformation fi = om.Fields.Where(f => f.FieldKind == FieldInformation.Kind.TypeId).FirstOrDefault();
				cmd.CommandText = "SELECT " + translator.QuoteId(fi.FieldName) + " FROM " +
						translator.QuoteTable(om.TableName) + " WHERE " + translator.QuoteId(om.PrimaryKeyField.FieldName) + " = " + _Key;

				object val = null;
				if (this.DatabaseInfo.NeedsPrepare)
					cmd.Prepare();
				cmd.Parameters.Add(createDbParameter(_Key, DbType.Guid, objId.Guid));
				// ExecuteScalar returns null when no row matches, which leaves the result at 0; a
				// value that is found is cast directly to int.
				val = cmd.ExecuteScalar();
				cmd.Dispose();
				if (val != null)
					result = (int)val;
				return result;
			}
        }

        /// <summary>
        /// Returns the mapper of the object's stored concrete type, or null for null or empty ids
        /// and for ids that have no row, no uncommitted object and no cache entry.
        /// </summary>
        private ObjectMapper getMapper(LxId objId)
        {
            if (objId == null || objId.Guid == Guid.Empty)
                return null;
            int typeId = getTypeId(objId);
            if (typeId == 0)
                return null;
            return Model.Instance.GetMapper(typeId);
        }

		private ObjectMapper getMapper(Type objType)
		{
			return Model.Instance.GetMapper(objType);
		}

        private Type getObjectType(LxId objId)
        {
            Type type = null;
            var mapper = getMapper(objId);
            if (mapper != null)
                type = mapper.ObjectType;
            return type;
        }

        /// <summary>
		/// Returns an object type to a registered ObjectMapper Id.
        /// </summary>
		/// <param name="typeId"></param>
		/// <returns></returns>
		public static Type IdToType(int typeId)
        {
			var mapper = Model.Instance.GetBaseMapper(typeId);
			return mapper?.ObjectType;
        }

        /// <summary>
        /// Returns the Id of an Object Type, 0 if no mapper is registered for it.
        /// </summary>
		/// <param name="objType"></param>
		/// <returns></returns>
		public static int TypeToId(Type objType)
        {
			var mapper = Model.Instance.GetBaseMapper(objType);
			return mapper?.ObjectTypeId ?? 0;
        }

        /// <summary>
        /// Indicates if an object exists in the database
        /// </summary>
        /// <param name="objId">id of an object</param>
        /// <returns>true if objId was found</returns>
        public bool ExistsObject(LxId objId)
        {
            return (getTypeId(objId) != 0);
        }

		public bool ExistsBaseObjectIdGeneric<T>(LxId objId) where T : LxBaseObject
		{
			// Only base objects with ID
			return GetIdList<T>(null, o => o.Id == objId).Any();
		}

        public bool ExistsBaseObjectGeneric<T>(T baseObject) where T : LxBaseObject
		{
			return ExistsBaseObjectIdGeneric<T>(baseObject.Id);
		}

		public bool ExistsBaseObject(LxBaseObject baseObject)
		{
			return ExistsBaseObjectId(baseObject.Id, baseObject.GetType());
		}

		public bool ExistsBaseObjectId(LxId objId, Type type)
		{
			// Calls the generic overload by reflection with the runtime type. MakeGenericMethod
			// throws ArgumentException when the type does not meet the LxBaseObject constraint,
			// and Invoke wraps exceptions thrown inside the call in TargetInvocationException.
			return (bool)GetType().GetMethod("ExistsBaseObjectIdGeneric").MakeGenericMethod(type).Invoke(this, new object[] { objId });
		}

		/// <summary>
		/// Unlike GetObject&lt;T&gt;, an id whose type cannot be resolved passes a null mapper on
		/// to getObject, which throws "No mapper provided" instead of returning null.
		/// </summary>
		public LxObject GetObject(LxId id, CachingOption cachingOptions)
		{
			if (id == null || id.Guid == Guid.Empty) return null;
			return getObject(id,getMapper(id), cachingOptions);
		}

		/// <summary>
		/// Uses the mapper registered for ofType rather than the stored type, so the query joins
		/// only ofType's tables; ofType must be assignable from that mapper's object type.
		/// </summary>
		public LxObject GetObject(LxId id, Type ofType, CachingOption cachingOptions)
		{
			if (id == null || id.Guid == Guid.Empty) return null;
			return getObject(id, ofType, getMapper(ofType), cachingOptions) as LxObject;
		}

		public T GetSimpleObject<T>(LxId id) where T : LxSimpleObject
		{
			// Simple objects are always read from the database: caching is disabled here, and
			// getObject never caches types that are not LxObjects anyway.
			return getObject<T>(id, Model.Instance.GetBaseMapper(typeof(T)), CachingOption.Disabled);
		}

        /// <summary>
        /// Base function to retrieve LxObjects from the database.
        /// </summary>
        /// <remarks>
        /// It builds a "SELECT" statement which actually selects data from all tables that
        /// contribute to the base class stack.
        /// </remarks>
		private LxObject getObject(LxId id, ObjectMapper mapper, CachingOption cachingOptions)
        {
			return getObject<LxObject>(id, mapper, cachingOptions);
        }

		private T getObject<T>(LxId id, BaseObjectMapper mapper, CachingOption cachingOptions) where T : LxBaseObject
		{
			return getObject(id, typeof(T), mapper, cachingOptions) as T;
		}

        /// <summary>
        /// Copies a large binary column into a temp file chunk by chunk, so the value is never held
        /// as one array, and returns null for DB NULL. The writer flushes after every ten full
        /// chunks, and the stream is rewound to position 0. The caller owns the returned stream;
        /// the BinaryWriter is not disposed, because disposing it would close the file.
        /// </summary>
        static Stream WriteToStream(DbDataReader reader, int ordinal)
        {
            if (reader.IsDBNull(ordinal))
                return null;

            const int chunkSize = 1024 * 1000;
            var buffer = new byte[chunkSize];
            Stream stream = null;

            stream = new FileStream(
                Helpers.TempFileHelper.GetTempFileName(Garnodex.Infrastructure.LxApp.Instance.TempDir, ".blob", "OP"),
                FileMode.Create,
                FileAccess.ReadWrite);
            var writer = new BinaryWriter(stream);
            long dataIndex = 0;
            long retval = reader.GetBytes(ordinal, dataIndex, buffer, 0, chunkSize);
            // GetBytes returns the number of bytes actually copied. A 2,500,000-byte value reads
            // 1,024,000, then 1,024,000, then 452,000 bytes; the short read ends the loop and the
            // final write stores those 452,000 bytes. For an exact multiple of the chunk size the
            // last call returns 0 and nothing more is written.
            while (retval == chunkSize)
            {
                writer.Write(buffer);
                dataIndex += chunkSize;
                retval = reader.GetBytes(ordinal, dataIndex, buffer, 0, chunkSize);
                if (dataIndex % (chunkSize * 10) == 0)
                    writer.Flush();
            }
            writer.Write(buffer, 0, (int)retval);
            writer.Flush();
            stream.Position = 0;
            
            return stream;
        }

		/// <summary>
		/// Core loader. It returns the uncommitted instance when the id is in NewObjects, or the
		/// cached instance when its revision is still the newest. Otherwise it builds one SELECT
		/// across the class chain and user tables and materializes the row; for LxObjects with
		/// Default caching the result is merged into the cached instance. Returns null for a null
		/// or empty id or when no row matches. All of this runs on the Read connection under the
		/// Read lock.
		/// </summary>
		private LxBaseObject getObject(LxId id, Type returnType, BaseObjectMapper mapper, CachingOption cachingOptions)
		{
			if (id == null || id.Guid == Guid.Empty) return null;

			var translator = QueryTranslator;
			var connection = Read;
            // LxDocStoreFile is refused with NotSupportedException here, as in every other entry
            // point that takes a type or object.
            if (returnType == typeof(LxDocStoreFile))
                throw new NotSupportedException("ObjectPersistence does not handle LxDocStoreFile");

			lock (Locks[connection])
			{
				ensureOpenConnection(connection);
				if (mapper == null)
					throw new Exception("No mapper provided to getObject()");

				// The mapper must produce returnType or a subtype of it; GetObject<T> passes
				// LxObject as returnType, so any stored LxObject type passes this check.
				if (!returnType.IsAssignableFrom(mapper.ObjectType))
					throw new Exception("Return type is not compatible with mapper type");

				// Only LxObject types use NewObjects, the cache, the serialized column and
				// ObjectState; every other base object is created empty and filled from its
				// columns alone.
				var isObject = returnType == typeof(LxObject) || returnType.IsSubclassOf(typeof(LxObject));
				LxBaseObject result = null;
				if (isObject && NewObjects.ContainsKey(id.Guid))
					return NewObjects[id.Guid];

				IObjectCacheEntry cachingInfo = null;
				// The cache is consulted only when the option is exactly CachingOption.Default. A
				// hit is returned unchanged when no revision exists or when its recorded revision
				// is the newest one. Otherwise the recorded revision is reloaded and compared with
				// the cached instance: if IsIdentical reports a difference the load throws, and if
				// not, execution falls through so the fresh row is copied into that same instance.
				if (isObject && cachingOptions == CachingOption.Default)
				{
					cachingInfo = _Cache.Get(id);
					if (cachingInfo != null)
					{
						var rev = Revision.GetNewestRevision(this, cachingInfo.CacheObject);
						if (rev == null || (cachingInfo.RevisionId.HasValue && cachingInfo.RevisionId.Value == rev.Id.Guid))
							return cachingInfo.CacheObject;
						else
						{
							rev = GetSimpleObject<Revision>(cachingInfo.RevisionId.HasValue ? (LxId)cachingInfo.RevisionId.Value : null);
							if (!rev.IsIdentical(this, cachingInfo.CacheObject))
								throw new Exception("Object changed since last load. Use Locking to avoid this situation.");
						}
					}
				}

				using (var cmd = Connections[connection].CreateCommand())
				{
					int iteration = 0;
					List<string> columns = null;
					List<string> joins = null;
					List<SelectParameter> parameters = null;
					// Returns columns and parameters as parallel lists in the same order, so
					// reader column i belongs to parameters[i]; the read loop below and copyData
					// both depend on that alignment.
					createSelectStatementInfo(mapper, ref iteration, ref columns, ref joins, ref parameters);

					// For a two-level type the text takes the shape SELECT A.key, A.data, B.col
					// FROM base AS A LEFT JOIN derived AS B ON B.key = A.key WHERE A.key = @KEY,
					// with quoting supplied by the translator; the base table is always aliased A.
					var selectCommand = "SELECT " + string.Join(", ", columns) + " FROM "
								  + string.Join(" LEFT JOIN ", joins) + " WHERE A" + translator.SchemaSeparator + translator.QuoteId(mapper.PrimaryKeyField.FieldName) +
								  " = " + _Key;

					cmd.Parameters.Add(createDbParameter(_Key, DbType.Guid, id.Guid));
					cmd.CommandText = selectCommand;

					if (this.DatabaseInfo.NeedsPrepare)
						cmd.Prepare();
					object[] sourceObjects = new Object[columns.Count];
					// SingleRow reads at most one row. SequentialAccess requires columns to be
					// read in increasing order, which the loop keeps, and lets large binary
					// columns be read in pieces with GetBytes instead of being buffered whole.
					using (var reader = cmd.ExecuteReader(CommandBehavior.SingleRow | System.Data.CommandBehavior.SequentialAccess))
					{
						if (!reader.Read())
							return null;
						for (var i = 0; i < sourceObjects.Length; i++)
						{
							// A byte[] column is streamed to a temp file only when its field's
							// ValueScript names a property of returnType that can hold a Stream;
							// every other column is read whole with GetValue.
							if (reader.GetFieldType(i) == typeof(byte[]))
							{
								if (!string.IsNullOrWhiteSpace(parameters[i]?.Item2?.ValueScript))
								{
									if (returnType.GetProperty(parameters[i].Item2.ValueScript)?.PropertyType.IsAssignableFrom(typeof(Stream)) ?? false)
									{
										sourceObjects[i] = WriteToStream(reader, i);
										continue;
									}
								}
							}
							sourceObjects[i] = reader.GetValue(i);
						}
					}

					// For LxObjects the serialized column supplies the instance, with DB NULL
					// passed to DeserializeOrCreate as null data. copyData then overwrites the
					// mapped properties with column values, so a column wins over serialized data
					// wherever both exist.
					if (isObject)
					{
						var field = parameters.FirstOrDefault(s => s.Item2.FieldKind == FieldInformation.Kind.Serialized);
						var index = parameters.IndexOf(field);
						byte[] data = null;
						var valueType = sourceObjects[index].GetType();
						if (valueType != typeof(DBNull))
							data = (byte[])sourceObjects[index];
						result = _Serialization.DeserializeOrCreate(data, mapper.ObjectType);
					}
					else
					{
						// Types that are not LxObjects are built with Activator.CreateInstance,
						// which needs a public parameterless constructor and otherwise throws
						// MissingMethodException.
						result = Activator.CreateInstance(mapper.ObjectType) as LxBaseObject;
					}

					copyData(sourceObjects, result, parameters);

				}
				if (isObject)
				{
					var o = result as LxObject;
					// A freshly read object still in state None is marked Valid because it now has
					// a row; DoCommit uses the None state to choose an insert over an update.
					if (o.ObjectState == LxObjectState.None)
						o.ObjectState = LxObjectState.Valid;
				}
				// When the Default flag is set, the freshly read object is either added as a new
				// cache entry or copied into the existing cached instance, and that cached
				// instance is what the caller receives, so everyone holding the id sees the
				// reload.
				if (isObject && cachingOptions.HasFlag(CachingOption.Default))
				{
					var o = result as LxObject;
					updateCachingInfo(ref cachingInfo, o);
					return cachingInfo.CacheObject;
				}
				else
					return result;
			}
        }

		/// <summary>
		/// With a null entry, updateCachingInfo adds a new cache entry or replaces the one stored
		/// for the object's id.
		/// </summary>
		private void updateCachingInfo(LxObject lxObj)
		{
			IObjectCacheEntry ci = null;
			updateCachingInfo(ref ci, lxObj);
		}

		/// <summary>
		/// Stores lxObj in the cache together with the id of its newest revision; an object in
		/// state None has never been committed, so it is stored with a null revision and no
		/// revision query is made. With an existing entry, the data is copied into the cached
		/// instance unless it already is that instance, so the cached reference stays stable and
		/// only its revision id changes.
		/// </summary>
		private void updateCachingInfo(ref IObjectCacheEntry cachingInfo, LxObject lxObj)
		{
			lock (_Cache)
			{
                string lxObjIdAsString = getObjCacheId(lxObj.Id);
                Revision r = null;
				if (lxObj.ObjectState != LxObjectState.None)
					r = Revision.GetNewestRevision(this, lxObj);
				var revId = (Guid?)r?.Id;
				if (cachingInfo == null)
					cachingInfo = _Cache.AddOrUpdate(lxObj, revId);
				else
				{
					if (lxObj != cachingInfo.CacheObject)
						lxObj.CopyTo(cachingInfo.CacheObject);
					_Cache.UpdateRevisionId(lxObj.Id, revId);
				}
			}
		}

		/// <summary>
		/// Recurses to the base class first, so the root table gets alias A at iteration 0 and each
		/// derived level the next letter. A level's table is joined only when it has more than one
		/// installed non-user field, yet the letter advances either way. Only iteration 0 selects
		/// the key column, so the id is not read twice. User-defined fields come from the level's
		/// user table, aliased letter plus _U and joined on the key to A. LxObject itself and types
		/// not derived from it get only table A.
		/// </summary>
		private void createSelectStatementInfo(BaseObjectMapper mapper, ref int iteration, ref List<string> columns,
				ref List<string> joins, ref List<SelectParameter> parameters)
		{
			if (mapper.ObjectType.IsSubclassOf(typeof(LxObject)))
				createSelectStatementInfo(Model.Instance.GetMapper(mapper.ObjectType.BaseType), ref iteration, ref columns, ref joins, ref parameters);
			if (columns == null)
				columns = new List<string>();
			if (joins == null)
				joins = new List<string>();
			if (parameters == null)
				parameters = new List<SelectParameter>();

			// 65 is the character code of 'A', so iteration 0 gives alias A, iteration 1 gives B,
			// and iteration 2 gives C.
			var tableAlias = new string(Convert.ToChar(65 + iteration), 1);
			var userTableAlias = tableAlias + "_U";
			var primaryKey = mapper.PrimaryKeyField;
			var fields = mapper.Fields.Where(f => !f.IsUserDefined && (IsFieldInstalled(f)));
			var userFields = mapper.Fields.Where(f => f.IsUserDefined && (IsFieldInstalled(f)));
			var translator = QueryTranslator;

			string join;

			if (fields.Count() > 1)
			{
				if (iteration == 0)
					join = translator.QuoteTable(mapper.TableName) + " AS " + tableAlias;
				else
					join = translator.QuoteTable(mapper.TableName) + " AS " + tableAlias + " ON " +
							   tableAlias + translator.SchemaSeparator + translator.QuoteId(primaryKey.FieldName) + " = A" + translator.SchemaSeparator + translator.QuoteId(mapper.PrimaryKeyField.FieldName);
				joins.Add(join);
				foreach (var field in fields)
				{
					// Derived levels skip their key column, because through the join it always
					// equals A's key.
					if ((field.FieldKind != FieldInformation.Kind.ObjectKey || iteration == 0))
					{
						string column;
						column = tableAlias + translator.SchemaSeparator + translator.QuoteId(field.FieldName);
						columns.Add(column);
						parameters.Add(new SelectParameter(mapper, field));
					}
				}
			}

			if (userFields.Count() > 0)
			{
				// User tables belong only to full ObjectMapper levels; user fields on any other
				// kind of mapper are not selected.
				var om = mapper as ObjectMapper;
				if (om != null)
				{
					join = translator.QuoteTable(om.UserTableName) + " AS " + userTableAlias +
						   " ON " +
						   userTableAlias + translator.SchemaSeparator + translator.QuoteId(primaryKey.FieldName) + " = A" + translator.SchemaSeparator + translator.QuoteId(om.PrimaryKeyField.FieldName);

					joins.Add(join);
					foreach (var field in userFields)
					{
						var column = userTableAlias + translator.SchemaSeparator + translator.QuoteId(field.FieldName);
						columns.Add(column);
						parameters.Add(new SelectParameter(om, field));
					}
				}
			}
			iteration++;
		}

		/// <summary>
		/// Pairs the mapper a column came from (Item1) with that column's field description
		/// (Item2); a list of these stays index-aligned with the selected columns.
		/// </summary>
		private class SelectParameter : Tuple<BaseObjectMapper, FieldInformation>
		{
			public SelectParameter(BaseObjectMapper mapper, FieldInformation fieldInformation)
				: base(mapper, fieldInformation)
			{

			}
		}
		private class ObjectCommands
		{
			public DbCommand Select { get; set; }
			public List<SelectParameter> SelectParameters { get; set; }
			public DbCommand Update { get; set; }
			public DbCommand Insert { get; set; }
		}

        /// <summary>
        /// Gibt id als String zurück oder die leere Guid falls id null
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		private static string getObjCacheId(LxId id)
        {
            if (id == null)
				return Guid.Empty.ToString("N"); //An object MUST have an id, if its not null!
			return id.ToString("N");
        }

		/// <summary>
		/// Assigns each selected value to the property named by its field's ValueScript, walking
		/// selParams in column order. The counter advances for every parameter, including kinds
		/// that are not copied, such as serialized data and the type id, which keeps values aligned
		/// with columns. User-defined fields go through SetUserFieldValue, but only for the Textual
		/// kind and only on LxObjects.
		/// </summary>
		private void copyData(object[] fromValues, LxBaseObject toObj, List<SelectParameter> selParams)
        {
            var bType = toObj.GetType();

            Type propType;
            object fromVal, val;
            PropertyInfo toProp;
            int counter = 0;
            foreach (SelectParameter selParam in selParams)
            {
                if (selParam.Item2.IsUserDefined)
                {
                    LxObject o = toObj as LxObject;
                    if (o != null)
                    {
                        switch (selParam.Item2.FieldKind)
                        {
                            case FieldInformation.Kind.Textual:
                                fromVal = fromValues[counter];
                                if (fromVal.GetType() == typeof(DBNull))
                                    fromVal = null;
                                o.SetUserFieldValue(selParam.Item2.ValueScript, fromVal);
                                break;
                        }
                    }
                }
                else
                {
                    fromVal = fromValues[counter];
                    // DB NULL becomes null before any conversion, so every branch below only has
                    // to handle null.
                    if (fromVal == null || fromVal.GetType() == typeof(DBNull))
                        fromVal = null;
                    switch (selParam.Item2.FieldKind)
                    {
                        case FieldInformation.Kind.ObjectKey:
                        case FieldInformation.Kind.ForeignKey:
                        case FieldInformation.Kind.Textual:
                        case FieldInformation.Kind.TextFixed:
                            val = fromVal;
                            toProp = bType.GetProperty(selParam.Item2.ValueScript);
                            propType = toProp.PropertyType;
                            // A key column becomes an LxId. Providers that need Guid conversion go
                            // through ConvertBbGuidToGuid unless the column is stored as fixed
                            // ANSI text; otherwise a string is parsed and a Guid is wrapped. An
                            // empty Guid means no reference and is stored as null.
                            if (typeof(LxId).IsAssignableFrom(propType) && val != null)
                            {
                                if (DatabaseInfo.NeedsGuidConversion && selParam.Item2.FieldType != System.Data.DbType.AnsiStringFixedLength)
                                {
                                    var nullableGuid = DatabaseInfo.ConvertBbGuidToGuid(val);
                                    val = nullableGuid != null ? LxId.GetInstance(nullableGuid.Value) : null;
                                }
                                else
                                    val = val is string ? LxId.GetInstance(val as string) : LxId.GetInstance((Guid)val);
                                if (val != null && ((LxId)val).Guid == Guid.Empty)
                                    val = null;
                            }
                            // Text read into a byte[] property is encoded with BinaryEncoding, and
                            // text read into a Guid or Guid? property is parsed.
                            if (val != null && toProp.PropertyType == typeof(byte[]) && val is string)
                            {
                                val = this.BinaryEncoding.GetBytes(val as string);
                            }
                            if (val != null)
                            {
                                if (toProp.PropertyType == typeof(Guid?) || toProp.PropertyType == typeof(Guid))
                                {
                                    if (val is string)
                                        val = new Guid(val as string);
                                }
                            }
                            // A short read into a bool property maps 0 to false and every other
                            // value, such as 1 or -1, to true.
                            if (val != null && toProp.PropertyType == typeof(bool) && val is short)
                                val = ((short)val) == 0 ? false : true;
                            // An enum stored as its number goes into a nullable enum property (e.g.
                            // Person.Kind) as the enum value; reflection converts only to a plain enum.
                            if (val != null && Nullable.GetUnderlyingType(propType)?.IsEnum == true && !(val is Enum))
                                val = Enum.ToObject(Nullable.GetUnderlyingType(propType), val);
                            // PropertyInfo.SetValue throws ArgumentException when the value still
                            // does not fit the property type after the conversions above.
                            toProp.SetValue(toObj, val, null);
                            break;
                    }

                }
                counter++;
            }
        }

		/// <summary>
		/// All NewObject overloads end in newObject: without an id a new one is generated, and
		/// Default caching also places the new instance in the cache.
		/// </summary>
		public T NewObject<T>() where T : LxObject
		{
			return NewObject<T>(CachingOption.Default);
		}

		public T NewObject<T>(LxId id) where T : LxObject 
		{
			return NewObject<T>(id, CachingOption.Default);
		}

		public T NewObject<T>(CachingOption cachingOptions) where T : LxObject
        {
			return NewObject<T>(null, cachingOptions);
        }

		public T NewObject<T>(LxId id, CachingOption cachingOptions) where T : LxObject
		{
			return newObject(id, typeof(T), cachingOptions) as T;
		}

		public LxObject NewObject(Type objType)
		{
			return NewObject(objType, CachingOption.Default);
		}

		public LxObject NewObject(Type objType, CachingOption cachingOptions) 
        {
			return NewObject(objType, null, cachingOptions);
        }

		public LxObject NewObject(Type objType, LxId id)
		{
			return NewObject(objType, id, CachingOption.Default);
		}

		public LxObject NewObject(Type objType, LxId id, CachingOption cachingOptions)
		{
			return newObject(id, objType, cachingOptions);
		}

		/// <summary>
		/// Gets a dictionary of all objects, which were created new,
		/// but not committed yet.
		/// </summary>
		public Dictionary<Guid, LxObject> NewObjects
		{
            // Created lazily on first use. An object stays here from newObject until a successful
            // DoCommit, DeleteObject, DeleteObjectIrrevocably or RemoveNewObjects removes it.
            // getObject and getTypeId look here first, so an uncommitted object can be fetched by
            // id before it has any row.
            get
            {
                if (_NewObjects == null)
                    _NewObjects = new Dictionary<Guid, LxObject>();
                return _NewObjects;
            }
		}

		/// <summary>
		/// Creates the instance with Activator.CreateInstance, assigns the id and registers it in
		/// NewObjects before calling Initialize, so it can already be reached by id while
		/// Initialize runs. A supplied id that is already registered replaces the older uncommitted
		/// instance stored under that key.
		/// </summary>
		private LxObject newObject(LxId id, Type objType, CachingOption cachingOptions)
		{
			LxObject result = Activator.CreateInstance(objType) as LxObject;
			if (id == null) id = LxId.NewInstance();
			result.Id = id;
			NewObjects[id.Guid] = result;
			result.Initialize();

			// Caching a new object stores it with a null revision while its state is still None.
			if (cachingOptions.HasFlag(CachingOption.Default))
				updateCachingInfo(result);

			return result;
		}

        public void RemoveNewObjects(LxId objId)
        {
            if (NewObjects.ContainsKey(objId.Guid))
            {
                NewObjects.Remove(objId.Guid);
            }
        }

		/// <summary>
		/// Changes state with one UPDATE of the ObjectState column in the LxObject table, inside a
		/// joined or newly begun Default transaction. When at least one row changed, it writes a
		/// status-change revision and gives any cached instance the new state and revision id, so a
		/// later cached load does not treat it as stale. A transaction begun here is committed
		/// here; on error only a transaction owned by this call is rolled back, and the exception
		/// is rethrown wrapped.
		/// </summary>
		private bool changeObjectState(LxId objId, LxObjectState newState)
		{
			bool result = false;
			if (objId != null)
			{
				lock (Locks[Default])
				{
                    ensureOpenConnection(Default);
					DbTransaction transaction = null;
					bool isTransactionOwner = false;
					var translator = this.QueryTranslator;
					try
					{
						using (var cmd = Connections[Default].CreateCommand())
						{
							var man = Model.Instance.GetMapper(typeof(LxObject));
							var fi = man.Fields.First(fld => fld.FieldKind == FieldInformation.Kind.ObjectKey);
							// The state column is found by its literal name ObjectState, whereas
							// the key column is found by its FieldKind.
							var stateFi = man.Fields.First(fld => fld.FieldName == "ObjectState");
							//created on the fly, no try/catch/finally needed:	
							cmd.Parameters.Add(createDbParameter(_Key, fi.FieldType, objId));
							cmd.Parameters.Add(createDbParameter(_State, stateFi.FieldType, newState));

							cmd.CommandText = "UPDATE " + translator.QuoteTable(man.TableName) +
								  " SET " + translator.QuoteId(stateFi.FieldName) + " = " + _State +
									" WHERE " + translator.QuoteId(fi.FieldName) + " = " + _Key;

							transaction = getOrBeginTransaction(Default, out isTransactionOwner);
							cmd.Transaction = transaction;
							result = cmd.ExecuteNonQuery() >= 1;
							if (result)
							{
								var revisionObjId = Revision.SaveStatusChangeRevision(this, objId);
								var cachingInfo = _Cache.Get(objId);
								if (cachingInfo != null)
								{
									cachingInfo.CacheObject.ObjectState = newState;
									_Cache.UpdateRevisionId(objId, (Guid)revisionObjId);
								}
							}
							if (isTransactionOwner)
								DoCommitTransaction(Default);
						}
					}
					catch (Exception ex)
					{
						if ((transaction != null) && isTransactionOwner)
							DoRollbackTransaction(Default);
						throw new Exception("changeObjectState failed", ex);
					}
					return true;
				}
			}
			return result;

		}

		/// <summary>
		/// Changes the state of the object from LxObjectState.Valid to Archived.
		/// </summary>
		/// <param name="objId"></param>
		/// <returns></returns>
		public bool ArchiveObject(LxId objId)
		{
            // The current state is not checked, so any state, Deleted included, is overwritten
            // with Archived.
            return changeObjectState(objId, LxObjectState.Archived);
		}

		/// <summary>
		/// Changes the state of the object from LxObjectState.Valid to Obsolete.
		/// </summary>
		/// <param name="objId"></param>
		/// <returns></returns>
		public bool MakeObjectObsolete(LxId objId)
		{
            return changeObjectState(objId, LxObjectState.Obsolete);
		}

		/// <summary>
		/// Changes the state of the object from LxObjectState.Archived or LxObjectState.Obsolete to Valid.
		/// </summary>
		public bool ReactivateObject(LxId objId)
		{
            // Works from any current state, not only Archived or Obsolete, since the UPDATE has no
            // state condition.
            return changeObjectState(objId, LxObjectState.Valid);
		}

        /// <summary>
        /// Walks the dependency tree of objId and applies the chosen behaviour to each dependent. A
        /// count above 1 means at least one node besides the root, and the Traverse predicate
        /// leaves out the root itself. A callback, when given, is called for each node and may
        /// change the behaviour through its ref argument, but returning Callback throws. Delete and
        /// DeleteIrrevocably recurse with Unspecified, because deeper dependents are already in the
        /// tree and are reached by this same walk.
        /// </summary>
        private bool deleteDependentObjects(LxId objId, DependentObjects handleDependentObjects = DependentObjects.DefaultValue,
			 DependentObjectCallback callback = null)
		{

            var dependentObjects = this.GetDependentObjects(objId);
			if  (handleDependentObjects == DependentObjects.Callback)
			{
				if (callback == null)
					throw new Exception("deleteDependentObjects failed: no callback method provided");
			}
			if (dependentObjects.Count > 1)
			{
				foreach (LxNode<LxId> node in dependentObjects.Traverse(LxTreeTraversalOptions.Preorder | LxTreeTraversalOptions.LeafUp, node => !node.IsRoot))
				{
					var behaviour = handleDependentObjects;
					if (callback != null)
					{
						try
						{
							// An exception thrown by the callback stops the walk; dependents
							// handled before it are already changed unless a surrounding
							// transaction is rolled back.
							callback(node.Value, ref behaviour);
						}
						catch (Exception ex)
						{
							throw new Exception("deleteDependentObjects failed: exception in callback method", ex);
						}
						if (behaviour == DependentObjects.Callback)
							throw new Exception("deleteDependentObjects failed: callback method returned invalid value");
					}
					switch (behaviour)
					{
						case DependentObjects.Delete:
							if (!DeleteObject(node.Value, DependentObjects.Unspecified))
								throw new Exception("deleteDependentObjects failed: delete of dependent object failed");
							break;
						case DependentObjects.DeleteIrrevocably:
							if (!DeleteObjectIrrevocably(node.Value, DependentObjects.Unspecified))
								throw new Exception("deleteDependentObjects failed: delete of dependent object failed");
							break;
						case DependentObjects.ThrowException:
							throw new Exception("deleteDependentObjects failed: dependent objects exist");
						case DependentObjects.ClearReference:
							// Sets every reference column in the dependent's rows that points at
							// objId to NULL; the objId filter of ChangeReferences limits the
							// update to that dependent.
							ChangeReferences(objId, null, node.Value);
							break;
						// Ignore leaves the dependent untouched, and any behaviour not listed in
						// this switch likewise does nothing.
						case DependentObjects.Ignore:
							break;
					}
				}
			}
			return true;
		}

        /// <summary>
        /// Soft delete: the object stays in its tables with state Deleted and gets a status-change
        /// revision. Dependents are handled first unless Unspecified is passed, which is how
        /// recursive deletes avoid walking the tree again. An uncommitted object is removed from
        /// NewObjects even if the database step fails afterwards.
        /// </summary>
        public bool DeleteObject(LxId objId, DependentObjects handleDependentObjects = DependentObjects.DefaultValue,
			DependentObjectCallback callback = null)
		{
			if (NewObjects.ContainsKey(objId.Guid))
				NewObjects.Remove(objId.Guid);
			lock (Locks[Default])
			{
                ensureOpenConnection(Default);
                bool result = false;
				try
				{
					if (handleDependentObjects != DependentObjects.Unspecified)
						deleteDependentObjects(objId, handleDependentObjects, callback);
					result = changeObjectState(objId, LxObjectState.Deleted);
				}
				catch (Exception ex)
				{
					throw new Exception("DeleteObject failed", ex);
				}
				return result;
			}
		}

		 /// <summary>
		 /// Physically removes the object's rows from every level table, user table and reference
		 /// table in one Default transaction, and drops its cache entry after the commit. Returns
		 /// false and does nothing when the id is null or its type cannot be resolved. The type is
		 /// resolved before the NewObjects entry is removed, so an uncommitted object is still
		 /// found, and its DELETE statements simply match no rows.
		 /// </summary>
		 public bool DeleteObjectIrrevocably(LxId objId, DependentObjects handleDependentObjects = DependentObjects.DefaultValue,
			DependentObjectCallback callback = null)
		{
			var result = false;

			if (objId != null && getObjectType(objId) != null)
			{
				if (NewObjects.ContainsKey(objId.Guid))
					NewObjects.Remove(objId.Guid);


				lock (Locks[Default])
                {
                    ensureOpenConnection(Default);
                    DbTransaction transaction = null;
					bool isTransactionOwner = false;
					try
					{
						var commands = new List<DbCommand>();
						// The transaction starts before dependents are handled, so their deletes
						// on the same Default connection join it and roll back together with this
						// object when this call owns the transaction.
						transaction = getOrBeginTransaction(Default, out isTransactionOwner);
						if (handleDependentObjects != DependentObjects.Unspecified)
							deleteDependentObjects(objId, handleDependentObjects, callback);
						// Main-table deletes are collected first and user-table deletes second.
						// createDeleteCommands inserts each statement at the front of the list, so
						// at run time the user tables go first, derived levels run before base
						// levels, and reference-table rows are deleted before the level that holds
						// them.
						createDeleteCommands(objId, getObjectType(objId), false, ref commands, Connections[Default]);
						createDeleteCommands(objId, getObjectType(objId), true, ref commands, Connections[Default]);
						foreach (var cmd in commands)
						{
							cmd.Transaction = transaction;
							cmd.ExecuteNonQuery();
							cmd.Dispose();
						}
						if (isTransactionOwner)
							DoCommitTransaction(Default);
						_Cache.Remove(objId);

						result = true;
					}
					catch (Exception ex)
					{
						if ((transaction != null) && isTransactionOwner)
							DoRollbackTransaction(Default);
						throw new Exception("DeleteObjectIrrevocably failed", ex);
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Deletes a simple object's rows in the Default transaction without dependents, user
		/// tables, revisions or cache work. Returns false only for a null id, and true once the
		/// statements have run, even when no row matched.
		/// </summary>
		public bool DeleteSimpleObject<T> (LxId objId) where T : LxSimpleObject
		{
			var connection = Default;

            if (typeof(T) == typeof(LxDocStoreFile))
                throw new NotSupportedException("ObjectPersistence does not handle LxDocStoreFile");

            var result = false;
			if (objId != null)
			{
				lock (Locks[connection])
				{
                    ensureOpenConnection(connection);
                    DbTransaction transaction = null;
					bool isTransactionOwner = false;
					try
					{
						var commands = new List<DbCommand>();
						createDeleteCommands(objId, typeof(T), false, ref commands, Connections[connection]);
						transaction = getOrBeginTransaction(connection,
							out isTransactionOwner);
						foreach (var cmd in commands)
						{
							cmd.Transaction = transaction;
							cmd.ExecuteNonQuery();
							cmd.Dispose();
						}
						if (isTransactionOwner)
							DoCommitTransaction(connection);
					}
					catch (Exception ex)
					{
						if (transaction != null && isTransactionOwner)
							DoRollbackTransaction(connection);
						throw new Exception("DeleteSimpleObject failed", ex);
					}
					return true;
				}
			}
			return result;
		}

        /// <summary>
        /// Prüft ob das Object in der DB verändert wurde seit das Object-objekt geladen wurde
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Touched(LxObject obj)
        {
            // An object in state None has never been committed and always counts as touched, as
            // does an object without any revision; otherwise the newest revision is compared with
            // the object through IsIdentical.
            if (obj.ObjectState == LxObjectState.None)
                return true;
            lock (Locks[Read])
            {
                ensureOpenConnection(Read); 
                Revision rev = Revision.GetNewestRevision(this, obj);
				if (rev != null)
					return !(rev.IsIdentical(this, obj));
				else
				return true;
			}
        }

		/// <summary>
		/// Saves an LxObject only when Touched reports a difference from its newest revision; an
		/// unchanged object returns true with no write, no new timestamp and no revision. For a
		/// write it stamps LastModificationDate with ServerTime and LastUser with the current user,
		/// calls BeforeSave and sets state Valid unless preserveState is set. On success it leaves
		/// NewObjects, writes or looks up a revision and, when checkCache is set, updates the cache
		/// entry's revision id. A failure restores the earlier state and rethrows the exception
		/// wrapped.
		/// </summary>
		private bool DoCommit(LxObject obj, bool preserveState, bool updateRevision, bool checkCache)
		{
            BaseLogic.ThrowIfRevision(obj);

			lock (Locks[Default])
			{
				ensureOpenConnection(Default);
				// The name is filled in before the Touched check, so a name generated here is part
				// of the comparison with the revision.
				if (string.IsNullOrEmpty(obj.ObjectName))
					obj.UpdateObjectName();
				bool result = false;
				if (Touched(obj))
				{
                    obj.LastModificationDate = this.ServerTime;
                    // When no user is logged in, LastUser keeps its previous value.
                    if (LxApp.Instance.UsersAndRights.CurrentUser != null)
					{
						obj.LastUser = LxApp.Instance.UsersAndRights.CurrentUser.Id;
					}
                    obj.BeforeSave();
                    LxObjectState originalState = obj.ObjectState;
					try
					{
						if (!preserveState)
							obj.ObjectState = LxObjectState.Valid;

						// The kind of write depends on the state before it was set to Valid: None
						// (never saved) inserts rows, and every other state updates them, with
						// createUpdateCommands inserting any level row that is missing.
						result = CommitBaseObject(obj, (originalState == LxObjectState.None ? KindOfCommit.Insert : KindOfCommit.Update));
						if (result)
						{
							if (NewObjects.ContainsKey(obj.Id.Guid))
								NewObjects.Remove(obj.Id.Guid);

							LxId revObjId;
							// Without updateRevision no revision is written; the newest existing
							// one, if any, is used for the cache, and the empty id marks that no
							// revision exists.
							if (updateRevision)
							{
								revObjId = Revision.SaveRevision(this, obj);
							}
							else
							{
								var revObject = Revision.GetNewestRevision(this, obj);
								if (revObject != null)
									revObjId = revObject.Id;
								else
									revObjId = LxId.GetInstance(Guid.Empty);
							}
                            var ci = (IObjectCacheEntry)null;
							// The cached instance must be this very object; a different instance
							// with the same id throws, and the catch below restores the state and
							// wraps the exception.
							if (checkCache)
                                ci = _Cache.Get(obj.Id);
							if (ci != null)
							{
								if (obj != ci.CacheObject)
								{
									if ((ci.CacheObject != null) && (obj != null))
									{
										throw new Exception($"obj != cachingInfo.LxObject\r\nType:{obj.GetType()}/{ci.CacheObject.GetType()}\r\nId:{obj.Id}/{ci.CacheObject.Id}");
									}

									if ((ci.CacheObject == null) && (obj != null))
									{
										throw new Exception($"obj != cachingInfo.LxObject (cachingInfo.LxObject = null)");
									}

									if ((ci.CacheObject != null) && (obj == null))
									{
                                        throw new Exception($"obj != cachingInfo.LxObject (obj = null)");
                                    }
                                }

                                // The empty id from the branch above leaves the cache entry's
                                // revision id unchanged.
                                if (revObjId != LxId.GetInstance(Guid.Empty))
                                    _Cache.UpdateRevisionId(obj.Id, (Guid)revObjId);
							}

						}
						return result;
					}
					catch (Exception ex)
					{
						if (!preserveState)
							obj.ObjectState = originalState;
						throw new Exception("Commit failed", ex);
					}
                }
                else
                    result = true;
                return result;
            }
        }

		public bool Commit(LxObject obj)
		{
			// Commit(obj) sets the state to Valid, writes a revision and checks the cache; the
			// longer overloads let a caller keep the current state, for example Archived, skip the
			// revision or skip the cache check.
			return DoCommit(obj, false, true, true);
		}

		public bool Commit(LxObject obj, bool preserveState)
		{
			return DoCommit(obj, preserveState, true, true);
		}

		public bool Commit(LxObject obj, bool preserveState, bool updateRevision, bool checkCache)
		{
			return DoCommit(obj, preserveState, updateRevision, checkCache);
		}

    

        /// <summary>
        /// Commit ohne History
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool CommitBaseObject(LxBaseObject obj, KindOfCommit kindOfCommit)
        {
            // Writes the rows of any base object in the Default transaction without touching
            // ObjectState, revisions, NewObjects or the cache. Insert builds INSERTs for each
            // level and, for LxObjects, their user tables. Update checks per table whether the row
            // exists, then updates or inserts it, and replaces reference-table rows. All commands
            // are built before any of them runs, so no write happens when building fails; a
            // failure during execution rolls back only a transaction this call owns.
            BaseLogic.ThrowIfRevision(obj);
            var connection = Default;
            if (obj is LxDocStoreFile)
                throw new NotSupportedException("ObjectPersistence does not handle LxDocStoreFile");
            lock (Locks[connection])
            {
                ensureOpenConnection(connection);
                DbTransaction transaction = null;
                bool isTransactionOwner = false;
                try
                {

                    transaction = getOrBeginTransaction(connection, out isTransactionOwner);
                    var commands = new List<DbCommand>();


                    if (kindOfCommit == KindOfCommit.Insert)
                    {
                        createInsertCommands(obj, obj.GetType(), false, ref commands, Connections[connection]);
                        if (obj is LxObject)
                            createInsertCommands(obj, obj.GetType(), true, ref commands, Connections[connection]);
                    }
                    else
                    {
                        createUpdateCommands(obj, obj.GetType(), false, ref commands, Connections[connection], transaction);
						if (obj is LxObject)
                            createUpdateCommands(obj, obj.GetType(), true, ref commands, Connections[connection], transaction);
					}
					foreach (var cmd in commands)
					{
						cmd.Transaction = transaction;
						cmd.ExecuteNonQuery();
						cmd.Dispose();
					}
					if (isTransactionOwner)
						DoCommitTransaction(connection);
				}
				catch (Exception ex)
				{
					if ((transaction != null) && isTransactionOwner)
						DoRollbackTransaction(connection);
					throw new Exception("CommitBaseObject failed", ex);
				}
				return true;
				
			}
		}

		/// <summary>
		/// Returns the transaction registered under a connection name, or null; commands on that
		/// connection are given it so they run inside it while it is open.
		/// </summary>
		private DbTransaction getTransactionIfExists(string connection)
		{
			if(!Transactions.ContainsKey(connection))
				return null;
			return Transactions[connection];
		}

		/// <summary>
		/// Checks if there is an active transaction.
		/// </summary>
		/// <returns>The transaction if there is one running, else null.</returns>
		public DbTransaction GetTransaction()
		{
			// Lets callers see whether a Default transaction is running without starting one.
			return getTransactionIfExists(Default);
		}

        /// <summary>
        /// Keeps one transaction per connection name. The first caller begins it at ReadCommitted
        /// and becomes its owner, while later callers receive the same object with owner set to
        /// false. Only the owner commits or rolls back, so operations nested inside a caller's
        /// BeginTransaction all end up in that caller's transaction. A stored null entry counts as
        /// no transaction.
        /// </summary>
        private DbTransaction getOrBeginTransaction(string connection, out bool transactionOwner)
		{
			if (!Transactions.ContainsKey(connection) || Transactions[connection] == null)
			{
                ensureOpenConnection(connection);
                Transactions[connection] = this.Connections[connection].BeginTransaction(IsolationLevel.ReadCommitted);
				transactionOwner = true;
			}
			else
				transactionOwner = false;
			return Transactions[connection];
		}
        /// <summary>
        /// Returns the public instance property of that name on the object's runtime type, or null
        /// when there is none.
        /// </summary>
        private PropertyInfo getPropInfo(LxBaseObject obj, string name)
        {
            Type objType = obj.GetType();
            return objType.GetProperty(name);
        }

        /// <summary>
        /// Deserialisiert die Daten und erzeugt ein Objekt des Typs T
        /// </summary>
        /// <typeparam name="T">Objekttyp</typeparam>
        /// <param name="objectData">Serialisierte Daten</param>
        /// <returns></returns>
        public T Deserialize<T>(byte[] objectData) where T : LxBaseObject
        {
            // Null or empty data returns null without calling the serializer.
            if (objectData != null && objectData.Length > 0)
                return _Serialization.DeserializeOrCreate(objectData, typeof(T)) as T;
            return null;
        }

        public T DeserializeFromString<T>(string xml) where T : LxBaseObject
        {
            return DeserializeBaseObjectFromString(xml, typeof(T)) as T;
        }

        public XmlDocument SerializeToXmlDocument(LxObject obj)
        {
            return this._Serialization.SerializeToXmlDocument(obj);
        }

        /// <summary>
        /// Converts XML text to the binary form DeserializeOrCreate reads, and takes the root
        /// element name from it. Without objType the type is resolved from that name through the
        /// base mappers, and an unknown name returns null.
        /// </summary>
        public LxBaseObject DeserializeBaseObjectFromString(string xml, Type objType = null)
        {
            XName xName;
            byte[] data = this._Serialization.XmlTextToBinary(xml, out xName);
            if (objType == null)
            {
                BaseObjectMapper bm = null;
                if (xName != null)
                    bm = Model.Instance.GetBaseMapper(xName);
                if (bm != null)
                    objType = bm.ObjectType;
                if (objType == null)
                    return null;
            }

            return this._Serialization.DeserializeOrCreate(data, objType);
        }

        public string SerializeToXmlText(LxBaseObject obj, SaveOptions saveOptions = SaveOptions.OmitDuplicateNamespaces)
        {
            return this._Serialization.SerializeToXmlText(obj, saveOptions);
        }

        /// <summary>
        /// Serialisiert ein lxBaseObject
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public byte[] Serialize(LxBaseObject obj)
        {
            return this._Serialization.Serialize(obj);
        }

        /// <summary>
        /// Serialisiert ein lxBaseObject
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public byte[] Serialize(LxBaseObject obj, out byte[] fingerprint)
        {
            var data = Serialize(obj);
            using (SHA256 hashAlgorithm = new SHA256Managed())
            {
                fingerprint = hashAlgorithm.ComputeHash(data);
            }
            return data;
        }
        /// <summary>
        /// Serializes the object only to hash it; the serialized bytes themselves are discarded.
        /// </summary>
        public byte[] GetFingerprint(LxBaseObject obj)
        {
            byte[] result;
            Serialize(obj, out result);
            return result;
        }

		/// <summary>
		/// Reads the property named by the reference's ValueScript as an ICollection; a missing
		/// property, or a value that is not a collection, yields null, which the callers treat as
		/// having no sub-objects.
		/// </summary>
		private ICollection getCollection(LxBaseObject obj, ReferenceInformation ri)
		{
			var pi = getPropInfo(obj, ri.ValueScript);
			if (pi != null)
					return pi.GetValue(obj, null) as ICollection;
			return null;
		}

        /// <summary>
        /// Produces the value written for one field. User fields are read only from LxObjects and
        /// only for text kinds. ObjectKey and ForeignKey give the Guid, or DBNull for a null
        /// reference. TypeId gives the mapper's type id for the runtime type, Integer always gives
        /// 0, Serialized gives the whole object serialized, and User and unlisted kinds give null.
        /// </summary>
        public object GetValue(LxBaseObject obj, FieldInformation fi)
        {
            object result = null;
            if (fi.IsUserDefined)
            {
                LxObject o = obj as LxObject;
                if (o != null)
                {
                    switch (fi.FieldKind)
                    {
                        case FieldInformation.Kind.TextFixed:
                        case FieldInformation.Kind.Textual:
                            result = o.GetUserFieldValue(fi.ValueScript);
                            break;
                    }
                }
            }
            else
            {
                switch (fi.FieldKind)
                {
                    case FieldInformation.Kind.ObjectKey:
                    case FieldInformation.Kind.ForeignKey:
                        LxId val = getPropInfo(obj, fi.ValueScript).GetValue(obj, null) as LxId;
                        if (val == null)
                        {
                            result = DBNull.Value;
                        }
                        else
                            result = val.Guid;
                        break;
                    case FieldInformation.Kind.TextFixed:
                    case FieldInformation.Kind.Textual:
                        result = getPropInfo(obj, fi.ValueScript).GetValue(obj, null);
                        // Strings longer than MaxLength are shortened to fit. With MaxLength 20, a
                        // 25-character string keeps 17 characters plus "...", 20 in total. With a
                        // limit of 10 or less, such as 8, a 12-character string is simply cut to 8
                        // characters. MaxLength 0 means no limit.
                        if (fi.FieldType == DbType.String || fi.FieldType == DbType.StringFixedLength)
                        {
                            var str = result as string;
                            if (!string.IsNullOrEmpty(str) && fi.MaxLength > 0 && str.Length > fi.MaxLength)
                            {
                                if (fi.MaxLength > 10)
                                    str = str.Substring(0, fi.MaxLength - 3) + "...";
                                else
                                    str = str.Substring(0, fi.MaxLength);
                                result = str;
                            }
                        }
                        break;
                    case FieldInformation.Kind.TypeId:
                        result = Model.Instance.GetBaseMapper(obj.GetType()).ObjectTypeId;
                        break;
                    case FieldInformation.Kind.Integer:
                        result = 0;
                        break;
                    case FieldInformation.Kind.Serialized:
                        result = _Serialization.Serialize(obj);
                        break;
                    case FieldInformation.Kind.User:
                        result = null;
                        break;
                    default:
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps null to DBNull.Value so the parameter carries SQL NULL; createInsertCommand then
        /// leaves such columns out, while createUpdateCommand writes them.
        /// </summary>
        private object GetValueOrDBNull(LxBaseObject obj, FieldInformation fi)
        {
            object result = this.GetValue(obj, fi);
            if (result == null)
                result = DBNull.Value;
            return result;
        }

        /// <summary>
        /// Checks whether one table has a row with the object's key, running inside the given
        /// transaction so rows written earlier in it are seen. The key parameter follows the key
        /// column's storage: provider-converted when the provider needs Guid conversion and the
        /// column is not fixed ANSI text, 32 hex digits for fixed ANSI text, and a native Guid
        /// otherwise.
        /// </summary>
        private bool entryExists(string tableName, string keyName, LxId value, BaseObjectMapper mapper, DbConnection connection, DbTransaction transaction)
        {
            bool result = false;
            var translator = this.QueryTranslator;
            using (DbCommand cmd = connection.CreateCommand())
            {
                cmd.Transaction = transaction;
                cmd.CommandText = "SELECT " + translator.QuoteId(keyName) + " FROM " + translator.QuoteTable(tableName) + " WHERE " + translator.QuoteId(keyName) + " = " + _Key;
                if (this.DatabaseInfo.NeedsPrepare)
                    cmd.Prepare();
                var par = _providerFactory.CreateParameter();
                if (this.DatabaseInfo.NeedsGuidConversion && mapper.PrimaryKeyField.FieldType != System.Data.DbType.AnsiStringFixedLength)
                {
                    DbType outDbType;
                    par.Value = DatabaseInfo.ConvertGuidToDbGuid(value.Guid, out outDbType);
                    par.DbType = outDbType;
                }
                else if (mapper.PrimaryKeyField.FieldType == System.Data.DbType.AnsiStringFixedLength)
                {
                    par.DbType = DbType.AnsiStringFixedLength;
                    par.Value = value.Guid.ToString("N");
                }    
                else
                {
                    par.DbType = DbType.Guid;
                    par.Value = value.Guid;
                }

                par.ParameterName = _Key;
                cmd.Parameters.Add(par);
                result = cmd.ExecuteScalar() != null;
            }
            return result;
        }

        /// <summary>
        /// Appends INSERT commands level by level, base class first, so base rows are inserted
        /// before derived rows. After each level's own insert, it adds inserts for the sub-objects
        /// in that level's reference collections, each built through this same method with the
        /// reference's type.
        /// </summary>
        private void createInsertCommands(LxBaseObject obj, Type level, bool userTable, ref List<DbCommand> commands, DbConnection connection)
	    {
	        if (level.IsSubclassOf(typeof(LxObject)))
                createInsertCommands(obj, level.BaseType, userTable, ref commands, connection);

            if (userTable.Implies(level.IsSubclassOf(typeof(LxObject))))
                createInsertCommand(obj, level, userTable, ref commands, connection);

            // The sub-objects of a new object get their reference-table rows here, as
            // createUpdateCommands gives them on an update.
            if (!userTable && Model.Instance.GetBaseMapper(level) is ObjectMapper m)
                foreach (ReferenceInformation refInfo in m.References)
                {
                    var collection = getCollection(obj, refInfo);
                    if (collection != null)
                        foreach (LxSubObject cm in collection)
                            createInsertCommands(cm, refInfo.ObjectType, false, ref commands, connection);
                }
	    }

        private void createInsertCommand(LxBaseObject obj, Type level, bool userTable, ref List<DbCommand> commands, DbConnection connection)
        {
            var bom = Model.Instance.GetBaseMapper(level);

            var m = bom as ObjectMapper;
            IEnumerable<FieldInformation> fields;

            var translator = this.QueryTranslator;
            if (userTable && m != null)
            {
                if (!m.UserTableNeeded)
                    return;
                if (!m.HasUserFields)
                    return;
                fields = bom.Fields.Where(f => f.IsUserDefined || f.FieldKind == FieldInformation.Kind.ObjectKey);
            }
            else
            {
                fields = bom.AllFields.Where(f => !f.IsUserDefined);
            }

            if (!userTable && !bom.TableNeeded)
                return;

            if (bom.TableNeeded && !IsTableInstalled(bom))
                return;

            List<string> columns = new List<string>();
            List<string> parameters = new List<string>();
            var counter = 0;
            var command = connection.CreateCommand();
            foreach (FieldInformation field in fields)
            {
                if (IsFieldInstalled(field))
                {
                    var val = GetValueOrDBNull(obj, field);
                    if (val != null && !(val is DBNull))
                    {
                        columns.Add(translator.QuoteId(field.FieldName));
                        counter++;
                        var parName = string.Format("@P{0}", counter);
                        var type = field.FieldType;

                        parameters.Add(parName);
                        command.Parameters.Add(createDbParameter(parName, type, val));
                    }
                }
            }

            var objectTable = userTable ? m.UserTableName : bom.TableName;
            var insertCommand = "INSERT INTO " + translator.QuoteTable(objectTable) + " (" + string.Join(",", columns) +
                                ") VALUES (" + string.Join(",", parameters) + ")";
            command.CommandText = insertCommand;


			commands.Add(command);
		}

        /// <summary>
        /// Builds the update path for each level, base class first: an UPDATE when the level's row
        /// exists and an INSERT otherwise, so a missing level row gets filled in. For main tables
        /// of ObjectMapper levels, reference rows no longer present in the collection get delete
        /// commands, and each remaining sub-object is inserted or updated the same way. The
        /// existence checks run immediately inside the transaction; the writes are only collected.
        /// </summary>
        private void createUpdateCommands(LxBaseObject obj, Type level, bool userTable, ref List<DbCommand> commands, DbConnection connection, DbTransaction transaction)
        {
            if (level.IsSubclassOf(typeof(LxObject)))
                createUpdateCommands(obj, level.BaseType, userTable, ref commands, connection, transaction);

            var bom = Model.Instance.GetBaseMapper(level);
            var m = bom as ObjectMapper;
            var primaryKey = bom.PrimaryKeyField;

            string objectTable;
            if (userTable && m != null)
            {
                if(!m.HasUserFields)
                    return;
                else
                    objectTable = m.UserTableName;
            }
            else
                objectTable = bom.TableName;

            // This block runs for main tables, and for user tables only when the mapper says a
            // user table is needed.
            if (!(userTable && m != null) || m.UserTableNeeded)
            {
                if (userTable || bom.TableNeeded) // insert or update
                {
                    if (this.entryExists(objectTable, primaryKey.FieldName, obj.Id, bom, connection, transaction))
                    {
                        createUpdateCommand(obj, level, userTable, ref commands, connection);
                    }
                    else
                    {
                        createInsertCommand(obj, level, userTable, ref commands, connection);
                    }
                }

                if (!userTable && m != null)
                {
                    foreach (ReferenceInformation refInfo in m.References)
                    {
						var collection = getCollection(obj, refInfo);
                        createDeleteCollectionCommands(obj, collection, refInfo.ObjectType, false, ref commands, connection, transaction);
                        if (collection != null)
                        {
                            foreach (LxSubObject cm in collection)
                            {
                                createUpdateCommands(cm, refInfo.ObjectType, false, ref commands, connection, transaction);
                            }
                        }


                    }
                }
            }

        }
        /// <summary>
        /// Erzeugt den "update" Befehl für die einzelnen Objektklassen
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="level">Object-Type, der gerade abgearbeitet wird</param>
        /// <returns></returns>
        private void createUpdateCommand(LxBaseObject obj, Type level, bool userTable, ref List<DbCommand> commands, DbConnection connection)
        {
            BaseObjectMapper bom = Model.Instance.GetBaseMapper(level);
			ObjectMapper m = bom as ObjectMapper;
			string columnValue;
            List<string> setValue = new List<string>();
            int counter = 0;
            DbCommand command = connection.CreateCommand();
            FieldInformation fiKey = null;
            var translator = QueryTranslator;
            foreach (FieldInformation fi in userTable ? bom.Fields.Where(f => f.IsUserDefined || f.FieldKind == FieldInformation.Kind.ObjectKey) : bom.AllFields.Where(f => !f.IsUserDefined))
            {
                var installed = IsFieldInstalled(fi);
                if(installed)
                {
                    if (fi.FieldKind == FieldInformation.Kind.ObjectKey) // used for update
                    {
                        fiKey = fi;
                        command.Parameters.Add(createDbParameter(_Key, fi.FieldType, obj.Id));
                    }
                    else
                    {
                        counter++;
                        columnValue = string.Format("@P{0}", counter);  // Name of the SQL parameter, not the db field name
                        setValue.Add(string.Format("{0} = {1}", translator.QuoteId(fi.FieldName), columnValue));
                        command.Parameters.Add(createDbParameter(columnValue, fi.FieldType, GetValueOrDBNull(obj, fi)));
                    }
                }
            }

            // A table of the key alone (e.g. the ObjectBase or Document level) has nothing to update.
            if (setValue.Count == 0)
                return;

            var objectTable = userTable ? m.UserTableName : bom.TableName;
            var sqlKeyFieldName = translator.QuoteId(fiKey.FieldName);
            var paramObjectKey = _Key;
            string updateCommand = null;


            updateCommand = "UPDATE " + translator.QuoteTable(objectTable) + " SET " + String.Join(",", setValue)
                                  + " WHERE " +  sqlKeyFieldName + " = " + paramObjectKey;

            command.CommandText = updateCommand;
			commands.Add(command);
		}

		/// <summary>
		/// Removes orphaned sub-object rows. It selects the keys of all rows in the sub-object
		/// table whose ObjectId column equals the parent id, then adds delete commands for those
		/// not present in the current collection. A null collection counts as empty, so every
		/// stored row of the parent is deleted. The parent key is sent as fixed ANSI text,
		/// provider-converted or as a native Guid, depending on the sub-object's key column and the
		/// provider.
		/// </summary>
		private void createDeleteCollectionCommands(LxBaseObject parent, ICollection lxcollection, Type type, bool userTable, ref List<DbCommand> commands, DbConnection connection, DbTransaction transaction)
		{
			var lxObjectSubCollection = new List<LxSubObject>();
			foreach (LxSubObject o in lxcollection ?? new LxSubObject[0])
			{
				lxObjectSubCollection.Add(o);
			}
			var bom = Model.Instance.GetBaseMapper(type);
			using (DbCommand cmd = connection.CreateCommand())
			{
				var translator = this.QueryTranslator;
				cmd.Transaction = transaction;
				cmd.CommandText = "SELECT " + translator.QuoteId(bom.PrimaryKeyField.FieldName) + " FROM " + translator.QuoteTable(bom.TableName) + " WHERE " + translator.QuoteId("ObjectId") + " = " + _Key;
				if (this.DatabaseInfo.NeedsPrepare)
					cmd.Prepare();
				var parkey = _providerFactory.CreateParameter();

                if (bom.PrimaryKeyField.FieldType == System.Data.DbType.AnsiStringFixedLength)
                {
                    parkey.DbType = DbType.AnsiStringFixedLength;
                    parkey.Value = parent.Id.Guid.ToString("N");

                }
                else if (this.DatabaseInfo.NeedsGuidConversion)
                {
                    DbType outDbtype;
                    parkey.Value = DatabaseInfo.ConvertGuidToDbGuid(parent.Id.Guid, out outDbtype);
                    parkey.DbType = outDbtype;
                }
                else
                {
                    parkey.DbType = DbType.Guid;
                    parkey.Value = parent.Id.Guid;
                }

                parkey.ParameterName = _Key; ;
                cmd.Parameters.Add(parkey);
				var lxids = new List<LxId>();
				// The ids are collected and the reader is closed before any delete command is
				// built; the deletes run later, together with the other collected commands.
				using (var reader = cmd.ExecuteReader())
				{
					foreach (DbDataRecord row in reader)
						lxids.Add(ObjectToLxId(row[0]));
				}

				foreach (LxId item in lxids)
				{
					if (!lxObjectSubCollection.Any(a => a.Id.Equals(item)))
						createDeleteCommands(item, type, false, ref commands, connection);
				}
			}
		}

		/// <summary>
		/// Recurses to the base class and then adds a DELETE by key for this level's table or user
		/// table, inserting it at the front of the list so that levels added later run first. For
		/// main tables of ObjectMapper levels, each reference table of the level also gets a DELETE
		/// by ObjectId, placed ahead of the level's own delete.
		/// </summary>
		private void createDeleteCommands(LxId objId, Type level, bool userTable, ref List<DbCommand> commands, DbConnection connection) 
		{
			if (level.IsSubclassOf(typeof(LxObject)))
				createDeleteCommands(objId, level.BaseType, userTable, ref commands, connection);
			var bom = Model.Instance.GetBaseMapper(level);
			var m = bom as ObjectMapper;
			var command = connection.CreateCommand();
			FieldInformation fiKey = bom.PrimaryKeyField;
			string objectTable;
			var translator = QueryTranslator;
			if (userTable && m != null)
			{
				if (!m.UserTableNeeded)
					return;
				if (!m.HasUserFields)
					return;

				objectTable = m.UserTableName;
				bom.Fields.Where(f => f.IsUserDefined || f.FieldKind == FieldInformation.Kind.ObjectKey);
			}
			else
			{
				objectTable = bom.TableName;
				bom.AllFields.Where(f => !f.IsUserDefined);
			}

			if (!userTable && !bom.TableNeeded)
				return;

			command.Parameters.Add(createDbParameter(_Key, fiKey.FieldType, objId));
			command.CommandText = "DELETE FROM " + translator.QuoteTable(objectTable) + " WHERE " + translator.QuoteId(fiKey.FieldName) + " = " + _Key;
			if (commands == null)
				commands = new List<DbCommand>();

			commands.Insert(0, command);

			if (!userTable && m != null)
			{
				foreach (ReferenceInformation refInfo in m.References)
				{
					command = connection.CreateCommand();
					command.Parameters.Add(createDbParameter(_ObjRef, DbType.Guid, objId));
					command.CommandText = "DELETE FROM " + translator.QuoteTable(refInfo.TableName) + " WHERE " + translator.QuoteId("ObjectId") + " = " + _ObjRef;
					commands.Insert(0, command);
				}
			}
		}

		/// <summary>
		/// Builds a provider parameter from a DbType and a value. Guid columns on providers that
		/// need conversion accept an LxId, a string or a Guid; any other value passes null to
		/// ConvertGuidToDbGuid, which also chooses the DbType. Fixed ANSI text takes strings as
		/// they are and writes an LxId or Guid as 32 hex digits. Any other value is offered to
		/// OverrideParameter first; if that declines, the parameter gets the DbType and the value,
		/// with an LxId unwrapped to its Guid.
		/// </summary>
		private DbParameter createDbParameter(string name, DbType type, object value)
		{
			var par = _providerFactory.CreateParameter();
			par.ParameterName = name;
			if (DatabaseInfo.NeedsGuidConversion && type == DbType.Guid)
			{
				DbType outType;
				Guid? val = null;
				if (value is LxId)
					val = (Guid)(value as LxId);
				else if (value is string)
					val = Guid.Parse((string)value);
				else if (value is Guid)
					val = (Guid)value;
				par.Value = DatabaseInfo.ConvertGuidToDbGuid(val, out outType);
				par.DbType = outType;
			}
			else if (type == DbType.AnsiStringFixedLength)
			{
				par.DbType = DbType.AnsiStringFixedLength;
				// A null or DBNull value leaves Value unassigned; any other non-string value that
				// is not an LxId or Guid is written as the empty Guid in N format.
				if (value != null && !DBNull.Value.Equals(value))
				{
					if (value is string)
						par.Value = value;
					else
					{
						Guid result = Guid.Empty;
						if (value is LxId)
							result = (Guid)(LxId)value;
						else if (value is Guid)
						{
							Guid val = (Guid)value;
							result = val;
						}
						par.Value = result.ToString("N");
					}
				}
			}
            else if (type == DbType.Binary && value is Stream)
            {
                var s = (Stream)value;

                par.DbType = type;
                // The stream is rewound before copying, so the whole content is sent even after
                // earlier reads; a stream that is not a MemoryStream is left positioned at its
                // end.
                s.Position = 0;
                var memStream = s as MemoryStream;
                if (memStream != null)
                {
                    par.Value = ((MemoryStream)s).ToArray();
                }
                else
                    using (memStream = new MemoryStream())
                    {
                        s.CopyTo(memStream);
                        par.Value = memStream.ToArray();
                    }
            }
            else
            {
                if (!this.DatabaseInfo.OverrideParameter(par, type, value))
                {
                    par.DbType = type;
                    if (value != null)
                    {
                        if (value is LxId)
                            par.Value = ((LxId)value).Guid;
                        else
                            par.Value = value;
                    }
                }
            }
			return par;
		}

        /// <summary>
        /// Discards in-memory changes. It first unlocks the object and returns false if that fails,
        /// then reloads the object from the database bypassing the cache. That state is copied into
        /// the caller's instance, and the cache entry, if one exists, is refreshed from it. Returns
        /// false when no row exists.
        /// </summary>
        public bool Rollback(LxObject obj)
		{
			lock (Locks[Default])
			{
                ensureOpenConnection(Default);
                if (!UnlockObject(obj))
					return false;
				var lxobject = GetObject(obj.Id, CachingOption.Disabled);
				if (lxobject == null)
					return false;
				lxobject.CopyTo(obj);
				var cachingInfo = _Cache.Get(obj.Id);
				if (cachingInfo != null)
					updateCachingInfo(ref cachingInfo, obj);
				return true;
			}
		}

		/// <summary>
		/// Runs the translated list query for T and returns the first column's keys as a fully
		/// built list. When the provider cannot skip rows in SQL, the rows before startIndex are
		/// read and dropped here: with startIndex 20, rows 0 to 19 are skipped. endIndex is left
		/// entirely to the generated SQL.
		/// </summary>
		public IEnumerable<LxId> GetIdList<T>(string orderby, Expression<Func<T, bool>> criteria = null, int? startIndex = null, int? endIndex = null)
			where T : LxBaseObject
		{
			lock (Locks[Read])
			{
                if (typeof(T) == typeof(LxDocStoreFile))
                    throw new NotSupportedException("ObjectPersistence does not handle LxDocStoreFile");

                var result = new List<LxId>();
				using (var cmd = this.GetList<T>(criteria, orderby, startIndex, endIndex))
				{
					using (var reader = cmd.ExecuteReader())
					{
						int c = -1;
						foreach (DbDataRecord row in reader)
						{
							c++;
							if (startIndex.HasValue && startIndex > 0 && !DatabaseInfo.SupportsSkip)
							{
								if (c < startIndex)
									continue;
							}
							result.Add(ObjectToLxId(row[0]));
						}
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Requests the info columns and reads them by position: key, type id, name, owner and
		/// state. An optional name expression arrives as a sixth column and then takes the place of
		/// the stored name. Rows whose type id has no registered mapper are dropped, so the result
		/// can be shorter than the query. The same client-side skip as in GetIdList applies.
		/// </summary>
		public IEnumerable<LxObjectInfo> GetInfoList<T>(string orderby, Expression<Func<T, bool>> criteria = null, Expression<Func<T, object>> nameExpression = null, int? startIndex = null, int? endIndex = null)
			where T : LxObject
		{
			lock (Locks[Read])
			{
                if (typeof(T) == typeof(LxDocStoreFile))
                    throw new NotSupportedException("ObjectPersistence does not handle LxDocStoreFile");

                List<Expression<Func<T, object>>> outputExpressions = null;
                if (nameExpression != null)
                {
                    outputExpressions = new List<Expression<Func<T, object>>>()
                    {
                        nameExpression
                    };
                }
                var result = new List<LxObjectInfo>();
				using (var cmd = this.GetList<T>(criteria, orderby, startIndex, endIndex, true, outputExpressions: outputExpressions ))
				{
					using (var reader = cmd.ExecuteReader())
					{
						int c = -1;
						foreach (DbDataRecord row in reader)
						{
							c++;
							if (startIndex.HasValue && startIndex > 0 && !DatabaseInfo.SupportsSkip)
							{
								if (c < startIndex)
									continue;
							}
							var typeId = (int)row[1];
							if (Model.Instance.HasMapper(typeId))
							result.Add(new LxObjectInfo(ObjectToLxId(row[0]), IdToType((int)row[1]), (outputExpressions == null ? row[2] as string : row[5] as string), ObjectToLxId(row[3]), (LxObjectState)(int)row[4]));
						}
					}
				}
				return result;
			}
		}

        /// <summary>
        /// Converts a key read from any provider to an LxId: null and DBNull give null. When dbType
        /// is Guid (the default) and the provider needs conversion, the value goes through
        /// ConvertBbGuidToGuid. Otherwise Guid, LxId and string values are accepted, and any other
        /// type gives null.
        /// </summary>
        public LxId ObjectToLxId(object o, DbType dbType = DbType.Guid)
        {
            LxId result = null;
            if (o != null && !(o is DBNull))
            {
                if (DatabaseInfo.NeedsGuidConversion && dbType == System.Data.DbType.Guid)
                {
                    var g = DatabaseInfo.ConvertBbGuidToGuid(o);
                    result = g != null ? LxId.GetInstance(g.Value) : null;
                }
                else
                {
                    if (o is Guid)
                        result = LxId.GetInstance((Guid)o);
                    else if (o is LxId)
                        result = o as LxId;
                    else if (o is string)
                        result = (LxId)LxId.Parse(o as string);
                }
            }
            return result;
        }

        /// <summary>
        /// Wenn die ID nicht gefunden wird, dann wird null zurückgegeben
        /// </summary>
        /// <param name="objId"></param>
        /// <returns></returns>
        public LxObjectInfo GetObjectInfo(LxId objId)
        {
            // Reads type id, name, owner and state from the LxObject table alone, without loading
            // or deserializing the object; the type comes from IdToType and is null for an
            // unregistered type id.
            lock (Locks[Read])
            {
                ensureOpenConnection(Read);
                using (var cmd = Connections[Read].CreateCommand())
                {
                    var translator = this.QueryTranslator;
                    var man = Model.Instance.GetMapper(typeof(LxObject));
                    var fi = man.Fields.Where(f => f.FieldKind == FieldInformation.Kind.TypeId).FirstOrDefault();
                    cmd.CommandText = "SELECT " + translator.QuoteId(fi.FieldName) + ", " + translator.QuoteId("ObjectName") + ", " + translator.QuoteId("Owner") + ", " + translator.QuoteId("ObjectState")
                                      + " FROM " + translator.QuoteTable(man.TableName) + " WHERE " + translator.QuoteId(man.PrimaryKeyField.FieldName) + " = " + _Key;
                    if (this.DatabaseInfo.NeedsPrepare)
                        cmd.Prepare();
                    cmd.Parameters.Add(createDbParameter(_Key, DbType.Guid, objId.Guid));
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                            return new LxObjectInfo(objId, IdToType((int)reader[0]), reader[1] as string, ObjectToLxId(reader[2]), (LxObjectState)(int)reader[3]);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Wenn die ID nicht gefunden wird, dann wird null zurückgegeben
        /// </summary>
        /// <param name="objId"></param>
        /// <returns></returns>
        public LxObjectInfo GetObjectInfo<T>(LxId objId) where T : LxObject
        {
            // Runs the same query, but reports typeof(T) as the type without checking the stored
            // type id, and joins a Read transaction when one exists.
            lock (Locks[Read])
            {
                ensureOpenConnection(Read);
                using (var cmd = Connections[Read].CreateCommand())
                {
                    var translator = this.QueryTranslator;
                    var man = Model.Instance.GetMapper(typeof(LxObject));
                    var fi = man.Fields.Where(f => f.FieldKind == FieldInformation.Kind.TypeId).FirstOrDefault();
                    cmd.CommandText = "SELECT " + translator.QuoteId(fi.FieldName) + ", " + translator.QuoteId("ObjectName") + ", " + translator.QuoteId("Owner") + ", " + translator.QuoteId("ObjectState")
                                      + " FROM " + translator.QuoteTable(man.TableName) + " WHERE " + translator.QuoteId(man.PrimaryKeyField.FieldName) + " = " + _Key;
                    cmd.Transaction = getTransactionIfExists(Read);
                    if (this.DatabaseInfo.NeedsPrepare)
                        cmd.Prepare();
                    cmd.Parameters.Add(createDbParameter(_Key, DbType.Guid, objId.Guid));
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                            return new LxObjectInfo(objId, typeof(T), reader[1] as string, ObjectToLxId(reader[2]), (LxObjectState)(int)reader[3]);
                    }
                }
            }
            return null;
        }



        public IEnumerable<List<object>> GetFieldContents<T>(string orderby, Expression<Func<T, bool>> criteria,
            IEnumerable<Expression<Func<T, object>>> outputExpressions, int? startIndex = null, int? endIndex = null)
           where T : LxObject
        {
            // Returns one list per row, holding one value per output expression in expression
            // order. Before reading, each expression's result type picks a conversion: LxId-typed
            // columns go through ObjectToLxId, Type-typed columns map a stored type id through
            // IdToType, and all others are returned as read, DBNull included. Paging is handled as
            // in GetIdList, including the client-side skip.
            lock (Locks[Read])
            {
                const int IsLxId = 1;
                const int IsType = 2;
                int[] outputFixOperations = new int[outputExpressions.Count()];
                for (var i = outputExpressions.Count() - 1; i >= 0; i--)
                {
                    if (typeof(LxId).IsAssignableFrom(outputExpressions.ElementAt(i).Body.Type))
                        outputFixOperations[i] = IsLxId;
                    else if (typeof(Type).IsAssignableFrom(outputExpressions.ElementAt(i).Body.Type))
                        outputFixOperations[i] = IsType;
                    else
                        outputFixOperations[i] = 0;
                }

                var result = new List<List<object>>();

                using (var cmd = this.GetList<T>(criteria, orderby, startIndex, endIndex, outputExpressions: outputExpressions))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        int c = -1;
                        foreach (DbDataRecord row in reader)
                        {
                            c++;
                            if (startIndex.HasValue && startIndex > 0 && !DatabaseInfo.SupportsSkip)
                            {
                                if (c < startIndex)
                                    continue;
                            }
                            var rowContents = new List<object>();
                            for (int i = 0; i < row.FieldCount; i++)
                            {
                                switch (outputFixOperations[i])
                                {
                                    case IsLxId:
                                        rowContents.Add(ObjectToLxId(row[i]));
                                        break;
                                    case IsType:
                                        rowContents.Add(IdToType((int)row[i]));
                                        break;
                                    default:
                                        rowContents.Add(row[i]);
                                        break;
                                }
                            }
                            result.Add(rowContents);
                        }
                    }
                }
                return result;
            }
        }

        public IEnumerable<Tuple<LxId, string>> GetIdAndString<T>(string orderby, Expression<Func<T, bool>> criteria,
                        Expression<Func<T, object>> outputExpression, int? startIndex = null, int? endIndex = null)
           where T : LxObject
        {
            // This is an iterator, so nothing runs until the result is enumerated; then the whole
            // query runs at once inside GetFieldContents. A second value that is not a string,
            // DBNull included, comes back as null.
            foreach (List<object> row in GetFieldContents<T>(orderby, 
                criteria,
                new List<Expression<Func<T, object>>>()
                {
                    obj => obj.Id,
                    outputExpression
                },
                startIndex,
                endIndex))
            {
                yield return new Tuple<LxId, string>(row.ElementAt(0) as LxId, row.ElementAt(1) as string);
            }
        }

        public IEnumerable<LxId> GetBaseObjectList<T>(Expression<Func<T, bool>> criteria = null, string orderby = "") where T : LxBaseObject
        {
            // Works like GetIdList without paging or the client-side skip.
            lock (Locks[Read])
            {
                if (typeof(T) == typeof(LxDocStoreFile))
                    throw new NotSupportedException("ObjectPersistence does not handle LxDocStoreFile");

                var result = new List<LxId>();
                using (var cmd = this.GetList<T>(criteria, orderby))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        foreach (DbDataRecord row in reader)
                            result.Add(ObjectToLxId(row[0]));
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Lädt alle IDs aller Objekte eines Typs
        /// </summary>
        /// <param name="type">Objekttyp</param>
        /// <returns>Liste mit LxId </returns>
        public IEnumerable<LxId> GetAllObjects(Type type)
        {
            var result = new List<LxId>();
            lock (Locks[Read])
            {
                // Filters the LxObject table on the exact type id of the type's mapper, so objects
                // stored under a derived type's id are not included, and rows in every state,
                // Deleted included, are returned.
                ensureOpenConnection(Read);
				using (var cmd = Connections[Read].CreateCommand())
				{
					var translator = this.QueryTranslator;
					var objMap = getMapper(type);
					var lxobjMap = getMapper(typeof(LxObject));
					var fi = lxobjMap.Fields.Where(f => f.FieldKind == FieldInformation.Kind.TypeId).FirstOrDefault();
					var primaryKeyFieldAlias = translator.QuoteId(lxobjMap.PrimaryKeyField.FieldName);

					string h = "SELECT " + primaryKeyFieldAlias + " FROM " + translator.QuoteTable(lxobjMap.TableName) +
							 " WHERE " + translator.QuoteId(fi.FieldName) + " = @TYPE";

					var param = _providerFactory.CreateParameter();
					param.DbType = fi.FieldType;
					param.ParameterName = "@TYPE";
					param.Value = objMap.ObjectTypeId;
					cmd.Parameters.Add(param);

					cmd.CommandText = h;
					if (this.DatabaseInfo.NeedsPrepare)
						cmd.Prepare();
					using (var reader = cmd.ExecuteReader())
					{
						foreach (DbDataRecord row in reader)
							result.Add(ObjectToLxId(row[0]));
					}
				}
				return result;
            }
        }

        public int GetBaseObjectCount<T>(Expression<Func<T, bool>> criteria = null) where T : LxBaseObject
        {
            lock (Locks[Read])
            {
                // Asks the translator for a count-only query; empty command text means there is
                // nothing to count and gives 0. Depending on the provider the count comes back as
                // 64-bit or 32-bit, and a 64-bit count is narrowed to int.
                using (var cmd = this.GetList<T>(criteria, countOnly: true))
                {
                    if (String.IsNullOrEmpty(cmd.CommandText))
                        return 0;
                    using (var reader = cmd.ExecuteReader())
                    {
                        int result = 0;
                        if (reader.Read())
                        {
                            if (reader.GetFieldType(0) == typeof(Int64))
                                result = (int)reader.GetInt64(0);
                            else
                                result = reader.GetInt32(0);
                        }
                        return result;
                    }
                }
            }
        }




        /// <summary>
        /// Gets the count of LxObject instances matching the given criteria.
        /// </summary>
        /// <typeparam name="T">The type of object in question</typeparam>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public int GetCount<T>(Expression<Func<T,bool>> criteria = null) where T : LxBaseObject
        {
            // Identical to GetBaseObjectCount.
            return GetBaseObjectCount(criteria);
        }
        
        public T GetSingleObject<T>(Expression<Func<T, bool>> criteria, bool nullOk=false) where T : LxBaseObject
        {

            // Expects exactly one match: a second row throws immediately, and no row throws unless
            // nullOk is set, in which case null is returned. The object is loaded after the reader
            // has closed, as a base object through T's mapper.
            lock (Locks[Read])
            {
                LxId objectId = null;
                T lxObject = default(T);
                using (var cmd = GetList<T>(criteria))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        foreach (DbDataRecord row in reader)
                        {
                            if (objectId == null)
                                objectId = ObjectToLxId(row[0]);
                            else
                                throw new Exception(Resources.DbRes.GetSingleObjectMoreThanOne);
                        }
                    }
                }
                if (objectId != null)
                    lxObject = GetBaseObject<T>(objectId);
                else
                    if (nullOk == false)
                    throw new Exception(Resources.DbRes.GetSingleObjectNoObjectFound);
                return lxObject;
            }
        }


        /// <summary>
        /// Gibt das erste Element zurück und <code>null</code> wenn kein Element gefunden wird.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public T GetFirstObject<T>(Expression<Func<T, bool>> criteria, string orderby = "") where T : LxBaseObject
        {
            // Only the first row of the ordered query is used; with no row, objectId stays null
            // and GetBaseObject returns null.
            lock (Locks[Read])
            {
                LxId objectId = null;
                using (var cmd = GetList<T>(criteria, orderby))
                {
                    using (var reader = cmd.ExecuteReader())
                        if (reader.Read())
                            objectId = ObjectToLxId(reader[0]);
                }
            
                return GetBaseObject<T>(objectId);
            }
        }

		private DbCommand GetList<T>(
			Expression<Func<T, bool>> criteria = null, 
			string orderby = "", 
			int? startIndex = null, 
			int? endIndex = null, 
			bool includeInfo = false,
			bool countOnly = false, 
			IEnumerable<Expression<Func<T, object>>> outputExpressions = null)
			where T : LxBaseObject
        {
			// Builds the list command on the Read connection but does not run it. The translator
			// writes the SQL from the criteria expression and fills selectParams, which become
			// provider parameters here. The command joins a Read transaction if one is open;
			// callers hold the Read lock and dispose the command.
			var selectParams = new List<SimpleParameter>();
            var connection = Read;
            if (typeof(T) == typeof(LxDocStoreFile))
                throw new NotSupportedException("ObjectPersistence does not handle LxDocStoreFile");

            ensureOpenConnection(connection);
			var command = Connections[connection].CreateCommand();
			command.CommandText = QueryTranslator.GetListCommand<T>(DatabaseInfo, selectParams, criteria, orderby, startIndex, endIndex, includeInfo, countOnly, outputExpressions);

            command.Transaction = getTransactionIfExists(connection);
			foreach (var param in selectParams)
				command.Parameters.Add(createDbParameter(param.Name, param.Type, param.Value));

            if (this.DatabaseInfo.NeedsPrepare)
                command.Prepare();
            return command;
        }

        public IEnumerable<object> GetTableFields(Type typeId)
        {
            // Describes the listed columns of a type for display: for each listed field other than
            // the key and hidden fields, a list of field name (ValueScript for user fields),
            // DbType, user-defined flag, object type and column description, in that order.
            var result = new List<object>();
            var om = (BaseObjectMapper)Model.Instance.GetMapper(typeId);
            var objtype = om.ObjectType;
            foreach (FieldInformation fi in om.ListFields().Where(fi => fi.FieldKind != FieldInformation.Kind.ObjectKey && !fi.HideFromList))
            {
                List<object> special = new List<object>();
                if (!fi.IsUserDefined)
                    special.Add(fi.FieldName);
                else
                    special.Add(fi.ValueScript);
                special.Add(fi.FieldType);
                special.Add(fi.IsUserDefined);
                special.Add(objtype);
				special.Add(fi.ColumnDescription);
                result.Add(special);
            }
            return result;
        }

        /// <summary>
        /// Deletes objects from disk matching the given criteria.
        /// </summary>
        /// <typeparam name="T">LxObject type</typeparam>
        /// <param name="criteria"></param>
        /// <param name="handleDependentObjects"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public bool DeleteObjects<T>(Expression<Func<T,bool>> criteria = null,
            DependentObjects handleDependentObjects = DependentObjects.DefaultValue,
            DependentObjectCallback callback = null) where T : LxObject
		{
			// Collects all matching ids first, then soft-deletes each one in a separate call. The
			// result is false if any delete returned false; an exception stops the loop with the
			// earlier deletes already done, unless the caller wrapped the call in its own
			// transaction.
			bool result = true;
			foreach (var objId in GetIdList<T>(null, criteria))
				result &= DeleteObject(objId, handleDependentObjects, callback);
			return result;
		}

        /// <summary>
        /// Deletes objects irrevocably from disk matching the given criteria.
        /// </summary>
        /// <typeparam name="T">LxObject type</typeparam>
        /// <param name="criteria"></param>
        /// <param name="handleDependentObjects"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public bool DeleteObjectsIrrevocably<T>(Expression<Func<T, bool>> criteria = null,
            DependentObjects handleDependentObjects = DependentObjects.DefaultValue,
            DependentObjectCallback callback = null) where T : LxObject
        {
            // Works like DeleteObjects, but removes each object's rows physically instead of
            // marking them Deleted.
            bool result = true;
            foreach (var objId in GetIdList<T>(null, criteria))
                result &= DeleteObjectIrrevocably(objId, handleDependentObjects, callback);
            return result;
        }

        public IEnumerable<T> GetObjects<T>(IEnumerable<LxId> idList) where T : LxObject
        {
            // Calls GetObject once per id, in input order; unknown ids give null entries.
            var result = new List<T>();
            foreach (var id in idList)
                result.Add(GetObject<T>(id));
            return result;
        }

		public IEnumerable<T> GetBaseObjects<T>(IEnumerable<LxId> idList) where T : LxBaseObject
		{
			var result = new List<T>();
			foreach (var id in idList)
				result.Add(GetBaseObject<T>(id));
			return result;
		}

		/// <summary>
		/// Gets an tree of all objects, which are currently referenced to the specified object (by Reference fields)
		/// </summary>
		/// <remarks>
		/// The root represents the specified object, the children are depending on it (schematically)
		/// </remarks>
		/// <param name="objId">The object the dependend objects are requested for</param>
		/// <returns>tree of <see cref="LxId">LxId</see></returns>
		public LxTree<LxId> GetDependentObjects(LxId objId)
        {
            // The tree's root is objId itself; each child is an object that holds a reference to
            // the object of its parent node.
            lock (Locks[Read])
            {
                ensureOpenConnection(Read);
                var result = new LxTree<LxId>();
                addDependentObjects(result, objId);

                return result;
            }
        }

        /// <summary>
        /// Diese fetch Methoden sollen für die Grids verwendet werden.
        /// Hiermit sollen die aktuellen Übersichten schneller werden.
        /// </summary>
        [Obsolete("Achtung nur zur anzeige in Grid verwenden!!!!!")]
        public LxObject GetObject_FieldsOnly(LxId id)
        {
			// An id whose type cannot be resolved gives a null mapper, which the generic overload
			// replaces with the mapper of LxObject.
			return GetObject_FieldsOnly<LxObject>(id, getMapper(id));
        }

        [Obsolete("Achtung nur zur anzeige in Grid verwenden!!!!!")]
        public T GetObject_FieldsOnly<T>(LxId id) where T : LxObject
        {
			return GetObject_FieldsOnly<T>(id, null);
        }

        [Obsolete("Achtung nur zur anzeige in Grid verwenden!!!!!")]
        public T GetObject_FieldsOnly<T>(LxId id, BaseObjectMapper mapper) where T : LxObject
        {
            // Fills a new instance from table columns alone. The serialized column is removed from
            // the query, so nothing is deserialized, and the result is neither cached nor looked
            // up in NewObjects.
            lock (Locks[Read])
            {
                ensureOpenConnection(Read);
                var translator = QueryTranslator;
				if(mapper == null)
					mapper = getMapper(typeof(T));
                var result = Activator.CreateInstance(mapper.ObjectType) as LxObject;
                result.Id = id;
                int iteration = 0;
                List<string> columns = null;
                List<string> joins = null;
                List<SelectParameter> parameters = null;
                createSelectStatementInfo(mapper, ref iteration, ref columns, ref joins, ref parameters);
                // serialized und Blob Felder rausfiltern:

                var objectDataColumn = columns.Where(c => c.Contains("ObjectData")).FirstOrDefault();
                if (objectDataColumn != null)
                    columns.Remove(objectDataColumn);

                var objectDataParameter = parameters.Where(c => c.Item2.FieldName == "ObjectData").FirstOrDefault();
                if (objectDataParameter != null)
                    parameters.Remove(objectDataParameter);

                var param = parameters;

                object[] sourceObjects = new Object[columns.Count];
                using (var cmd = Connections[Read].CreateCommand())
                {
                    var selectCommand = "SELECT " + string.Join(", ", columns) + " FROM "
                                  + string.Join(" LEFT JOIN ", joins) + " WHERE A" + translator.SchemaSeparator + translator.QuoteId(mapper.PrimaryKeyField.FieldName) +
                                  " = " + _Key;

                    cmd.CommandText = selectCommand;
                    cmd.Parameters.Add(createDbParameter(_Key, DbType.Guid, id.Guid));

                    if (this.DatabaseInfo.NeedsPrepare)
                        cmd.Prepare();
                    using (var reader = cmd.ExecuteReader())
                    {
                        // GetValues fills the array in column order; when no row exists the method
                        // returns null.
                        if (reader.Read())
                            reader.GetValues(sourceObjects);
                        else
                            return default(T);
                    }
                }
                var counter = 0;
                Type toType;
                PropertyInfo toProp;
                Type propType;
                object fromVal;
                object val;
                foreach (SelectParameter selParam in param)
                {
                    if (selParam.Item2.IsUserDefined)
                    {
                        LxObject o = result;
                        if (o != null)
                        {
							var fi = selParam.Item2;
							switch (fi.FieldKind)
							{
								case FieldInformation.Kind.Textual:
									fromVal = sourceObjects[counter];
									if (fromVal.GetType() == typeof(DBNull))
										fromVal = null;
									o.SetUserFieldValue(selParam.Item2.ValueScript, fromVal);
									break;
							}
                        }
                    }
                    else
                    {

                        fromVal = sourceObjects[counter];
                        if (fromVal.GetType() == typeof(DBNull))
                            fromVal = null;
                        switch (selParam.Item2.FieldKind)
                        {
                            case FieldInformation.Kind.ObjectKey:
                            case FieldInformation.Kind.ForeignKey:
                            case FieldInformation.Kind.Textual:
                            case FieldInformation.Kind.TextFixed:
                                val = fromVal;
                                toType = result.GetType();
                                toProp = toType.GetProperty(selParam.Item2.ValueScript);
                                propType = toProp.PropertyType;

                                // The conversions match copyData with two differences: an empty
                                // Guid is kept as an LxId instead of becoming null, and a nullable
                                // enum is converted only from an int value.
                                if (typeof(LxId).IsAssignableFrom(propType))
                                {
                                    if (val != null)
                                    {
                                        if (DatabaseInfo.NeedsGuidConversion && selParam.Item2.FieldType != System.Data.DbType.AnsiStringFixedLength)
                                        {
                                            var nullableGuid = DatabaseInfo.ConvertBbGuidToGuid(val);
                                            val = nullableGuid != null ? LxId.GetInstance(nullableGuid.Value) : null;
                                        }
                                        else
                                            val = val is string ? LxId.GetInstance(val as string) : LxId.GetInstance((Guid)val);
                                    }

                                }
                                if (val != null && toProp.PropertyType == typeof(byte[]) && val is string)
                                {
                                    val = this.BinaryEncoding.GetBytes(val as string);
                                }
                                if (val != null)
                                {
                                    if (toProp.PropertyType == typeof(Guid?) || toProp.PropertyType == typeof(Guid))
                                    {
                                        if (val is string)
                                            val = new Guid(val as string);
                                    }
                                }
                                if (val != null && toProp.PropertyType == typeof(bool) && val is short)
                                    val = ((short)val) == 0 ? false : true;
                                var toPropEnum = Nullable.GetUnderlyingType(toProp.PropertyType);
                                if (val != null && toPropEnum != null && toPropEnum.IsEnum && val is int)
                                {
                                    var sVal = (int)val;
                                    val = Enum.ToObject(toPropEnum, sVal);
                                }

                                toProp.SetValue(result, val, null);

                                break;
                        }

                    }
                    counter++;
                }

                return result as T;
            }
        }

        /// <summary>
        /// Recursively builds a tree structure of objects which are referenced to the specified object (level below)
        /// </summary>
        /// <param name="tree">The tree structure <see cref="Helpers.LxTree{LxId}"/>)</param>
        /// <param name="objId">The id of the object, which dependend objects are to be searched. This <see cref="LxId">LxId</see> will be added to tree, if it's not already available.</param>
        /// <param name="objType">The type of object. This may be supplied, if it's known anyway from caller function context. Supply <code>null</code> otherwise</param>
        /// <param name="parentNode">The parent node in the tree (probably based on <code>objId</code>)</param>
        private void addDependentObjects(LxTree<LxId> tree, LxId objId, Type objType = null, LxNode<LxId> parentNode = null)
        {
            // tree.Contains stops revisits, so reference cycles end. Every reference field that
            // may point to objType is queried for rows whose value equals objId;
            // ReferenceInformation tables report their ObjectKeyField and other tables their
            // primary key. All ids are gathered and every reader closed before recursing, so no
            // reader is still open on the Read connection when the recursive queries run.
            if (!tree.Contains(objId))
            {
                var node = tree.AddNode(objId, parentNode, -1);
                if (objType == null)
                    objType = getObjectType(objId);
                if (objType != null)
                {
                    var translator = QueryTranslator;
                    BaseObjectMapper mapper;
                    var refIds = new List<LxId>();
                    foreach (var field in GetAllReferenceFields(objType))
                    {
                        mapper = field.Mapper as BaseObjectMapper;
                        using (var cmd = Connections[Read].CreateCommand())
                        {
                            cmd.CommandText = "SELECT " + translator.QuoteId((mapper is ReferenceInformation ? (mapper as ReferenceInformation).ObjectKeyField : mapper.PrimaryKeyField).FieldName) + " FROM " +
                                              translator.QuoteTable(mapper.TableName) + " WHERE " + translator.QuoteId(field.FieldName) + " = " + _RefId;
                            cmd.Transaction = getTransactionIfExists(Read);
                            if (this.DatabaseInfo.NeedsPrepare)
                                cmd.Prepare();
                            cmd.Parameters.Add(createDbParameter(_RefId, DbType.Guid, objId.Guid));
                            using (var reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                    refIds.Add(LxId.GetInstance(reader.GetGuid(0)));
                            }
                        }
                    }
                    foreach (var lxid in refIds)
                    {
                        // A row that refers to the object itself is not followed.
                        if (!lxid.Equals(objId))
                            addDependentObjects(tree, lxid, null, node);
                    }
                }
            }
        }

        /// <summary>
        /// Ändert die Referenzen eines oder mehrerer Objekte
        /// </summary>
        /// <param name="fromRef">Referenz, die geändert werden soll</param>
        /// <param name="toRef">Ziel der Referenzänderung</param>
        /// <param name="objId">optionales Objekt, für welches die Referenzen betroffen sind</param>
        /// <returns>True, wenn alles ohne Fehler abgeschlossen wurde</returns>
        public bool ChangeReferences(LxId fromRef, LxId toRef, LxId objId = null)
        {
            // Rewrites every reference column that can point to fromRef's type: each matching
            // table gets an UPDATE setting the column to toRef, or NULL when toRef is null, where
            // the column equals fromRef, optionally limited to objId. All the updates run in one
            // Default transaction. Returns false and changes nothing when the type of fromRef
            // cannot be resolved.
            lock (Locks[Default])
            {
                ensureOpenConnection(Default);
                var translator = this.QueryTranslator;
                var type = getObjectType(fromRef);
                if (type != null)
                {
                    BaseObjectMapper mapper;
                    bool isTransactionOwner;
                    var transaction = getOrBeginTransaction(Default, out isTransactionOwner);
                    try
                    {
                        foreach (var field in GetAllReferenceFields(type))
                        {
                            mapper = field.Mapper as BaseObjectMapper;
                            using (var cmd = Connections[Default].CreateCommand())
                            {
                                var sql = "UPDATE " + translator.QuoteTable(mapper.TableName) + " SET " +
                                          translator.QuoteId(field.FieldName) + " = " + (toRef != null ? _ParamRefIdTo : "NULL") + " WHERE " +
                                          translator.QuoteId(field.FieldName) + " = " + _ParamRefIdFrom;
                                if (objId != null)
                                {
                                    // For ReferenceInformation tables the filter compares
                                    // ObjectKeyField, and for other tables the primary key, with
                                    // objId.
                                    sql = sql + " AND " + translator.QuoteId((mapper is ReferenceInformation ? (mapper as ReferenceInformation).ObjectKeyField : mapper.PrimaryKeyField).FieldName) + " = " + _ParamObjId;
                                }
                                cmd.CommandText = sql;
                                cmd.Transaction = transaction;
                                if (this.DatabaseInfo.NeedsPrepare)
                                    cmd.Prepare();
                                cmd.Parameters.Add(createDbParameter(_ParamRefIdFrom, DbType.Guid, fromRef.Guid));
                                if (toRef != null)
                                    cmd.Parameters.Add(createDbParameter(_ParamRefIdTo, DbType.Guid, toRef.Guid));
                                if (objId != null)
                                    cmd.Parameters.Add(createDbParameter(_ParamObjId, DbType.Guid, objId.Guid));
                                cmd.ExecuteNonQuery();
                            }
                        }

                        if (isTransactionOwner)
                            DoCommitTransaction(Default);
                    }
                    catch (Exception ex)
                    {
                        if ((transaction != null) && isTransactionOwner)
                            DoRollbackTransaction(Default);
                        throw new Exception("ChangeReferences failed", ex);
                    }
                    return true;
                }
                return false;
            }
        }

		/// <summary>
		/// Yields the foreign key fields of every ObjectMapper or ReferenceInformation that has a
		/// table, when the field's target is objType, one of its base classes, or unspecified (a
		/// null target matches any type). Because this is an iterator, the null-type exception is
		/// only thrown once enumeration starts.
		/// </summary>
		public IEnumerable<FieldInformation> GetAllReferenceFields(Type objType)
		{
			if (objType != null)
			{
				foreach (var mapper in Model.Instance.GetBaseMappers().Where(m => (m is ObjectMapper || m is ReferenceInformation) && !string.IsNullOrEmpty(m.TableName)))
				{
					foreach (var field in mapper.Fields)
					{
						if (field.FieldKind == FieldInformation.Kind.ForeignKey)
						{
							if (field.ForeignKeyTarget == null || field.ForeignKeyTarget == objType || objType.IsSubclassOf(field.ForeignKeyTarget))
								yield return field;
						}
					}
				}
			}
			else
				throw new Exception("GetAllReferenceFields failed: no object type.");
		}


        public DateTime GetNewestRevisionTimestamp()
        {

            // Takes MAX over the TimeStamp column of the Revision table, using literal names
            // rather than the Revision mapper; an empty table yields DB NULL, and the method then
            // returns DateTime.MinValue.
            DateTime d = DateTime.MinValue;
            lock (Locks[Read])
            {
                var translator = this.QueryTranslator;
                this.ensureOpenConnection(Read);
                using (var cmd = Connections[Read].CreateCommand())
                {
                    cmd.CommandText = "SELECT MAX(" + translator.EscapeName("TimeStamp") + ") FROM " + translator.EscapeName("Revision");
                    if (this.DatabaseInfo.NeedsPrepare)
                        cmd.Prepare();
                    var er = cmd.ExecuteScalar();
                    if (er is DateTime)
                        d = (DateTime)er;
                }
            }
            return d;
        }

        /// <summary>
        /// Returns a command which for all objects changed since a specified time (and optionally of a certain object type)
        /// </summary>
        /// <param name="timestamp"></param>
        /// <param name="objectTypeId"></param>
        /// <returns></returns>
        private DbCommand GetObjectsChangedSinceCommand(DateTime timestamp, int objectTypeId)
        {
            // Joins the LxObject table (A) to the revision table (B) and keeps rows with a
            // revision newer than timestamp, ordered by revision time, so an object appears once
            // for each newer revision. An objectTypeId of 0 or less means all types. The columns
            // are key, ObjectType, ObjectName, Owner and ObjectState, the order in which callers
            // read them by index.
            DbCommand cmd = null;
            var translator = this.QueryTranslator;
            var objMap = Model.Instance.GetBaseMapper(typeof(LxObject));
            var revMap = Model.Instance.GetBaseMapper(typeof(Revision));
            var objKeyFieldName = objMap.PrimaryKeyField.FieldName;
            ensureOpenConnection(Read);
            cmd = Connections[Read].CreateCommand();
            var objAlias = "A";
            var revAlias = "B";
            string selCommand = "SELECT " + translator.EscapeFieldName(objAlias, objKeyFieldName) + ", "
                                          + translator.EscapeFieldName(objAlias,"ObjectType") + ", "
                                          + translator.EscapeFieldName(objAlias,"ObjectName") + ", "
                                          + translator.EscapeFieldName(objAlias,"Owner") + ", "
                                          + translator.EscapeFieldName(objAlias,"ObjectState")
                                          + " FROM " + translator.QuoteTable(objMap.TableName)
                                          + " as " + translator.EscapeName(objAlias)
                                          + " LEFT JOIN " + translator.QuoteTable(revMap.TableName)
                                          + " as " + translator.EscapeName(revAlias)
                                          + " ON " + translator.EscapeFieldName(objAlias, objKeyFieldName) + " = "
                                          + translator.EscapeFieldName(revAlias, "ObjectId") + " WHERE "
                                          + translator.EscapeFieldName(revAlias, "TimeStamp") + " > @TIMESTAMP";
            if (objectTypeId > 0)
            {
                selCommand = selCommand + " AND " + translator.EscapeFieldName(objAlias,"ObjectType") +
                             " = @OBJECTTYPE";
            }
            selCommand = selCommand + " ORDER BY " + translator.EscapeFieldName(revAlias, "TimeStamp");
            cmd.CommandText = selCommand;
            cmd.Parameters.Add(createDbParameter("TIMESTAMP", DbType.DateTime, timestamp));
            if (objectTypeId > 0)
                cmd.Parameters.Add(createDbParameter("OBJECTTYPE", DbType.Int32, objectTypeId));
            if (this.DatabaseInfo.NeedsPrepare)
                cmd.Prepare();
            return cmd;
        }

        public IEnumerable<LxObjectInfo> GetObjectsChangedSince(DateTime timestamp)
        {
            // Reads every row into LxObjectInfo while the Read lock is held, so the command and
            // reader are closed before the list is returned.
            lock (Locks[Read])
            {
                var result = new List<LxObjectInfo>();
                using (var cmd = GetObjectsChangedSinceCommand(timestamp, 0))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        foreach (DbDataRecord row in reader)
                            result.Add(new LxObjectInfo(ObjectToLxId(row[0]), IdToType((int)row[1]), row[2] as string,
                                        ObjectToLxId(row[3]), (LxObjectState)(int)row[4]));
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Returns a collection of identifiers of objects changed since a specified time (and of a certain object type)
        /// </summary>
        /// <param name="timestamp"></param>
        /// <param name="objectTypeId"></param>
        /// <returns></returns>
        public IEnumerable<LxObjectInfo> GetObjectsChangedSince(DateTime timestamp, int objectTypeId)
        {
            lock (Locks[Read])
            {
                var result = new List<LxObjectInfo>();
                using (var cmd = GetObjectsChangedSinceCommand(timestamp, objectTypeId))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        foreach (DbDataRecord row in reader)
                            result.Add(new LxObjectInfo(ObjectToLxId(row[0]), IdToType((int)row[1]), row[2] as string,
                                                            ObjectToLxId(row[3]), (LxObjectState)(int)row[4]));
                    }
                }
                return result;
            }
        }

        public IEnumerable<LxObjectInfo> GetObjectsChangedSince<T>(DateTime timestamp) where T : LxObject
        {
            lock (Locks[Read])
            {
                var result = new List<LxObjectInfo>();
                // TypeToId gives 0 for an unregistered T, and 0 removes the type filter, so
                // changes of all types are then returned.
                using (var cmd = GetObjectsChangedSinceCommand(timestamp, ObjectPersistence.TypeToId(typeof(T))))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        foreach (DbDataRecord row in reader)
                            result.Add(new LxObjectInfo(ObjectToLxId(row[0]), IdToType((int)row[1]), row[2] as string,
                                                            ObjectToLxId(row[3]), (LxObjectState)(int)row[4]));
                    }
                }
                return result;
            }

        }

        /// <summary>
        /// Versucht das Objekt zu sperren. Falls das Objekt bereits durch eine andere Session gesperrt wurde, wird false zurück geliefert
        /// falls die Sperre auf dem Object durch die aktuelle Session erneuert wird true 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool LockObject(LxObject obj)
        {
            // The Default lock is held across both the check and the lock call, so no other call
            // on this instance runs between them. A lock held by another session returns false.
            lock (Locks[Default])
            {
                ensureOpenConnection(Default);
                if (LockInfo.IsUnlocked(obj.Id))
                    return LockInfo.LockObject(obj.Id);
                else if (LockInfo.IsLockedByThisSession(obj.Id))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Versucht das Objekt zu entsperren. Falls das Objekt nicht gesperrt wird, dann wird auch <code>true</code> zurückgegeben
        /// falls das Objekt nicht durch die <code>aktuelle</code> Session gesperrt ist, wird false zurückgegeben 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool UnlockObject(LxObject obj)
        {
            lock (Locks[Default])
            {
                ensureOpenConnection(Default);
                // An object that is not locked at all counts as unlocked successfully; otherwise
                // LockInfo.UnlockObject decides the result.
                if (LockInfo.IsUnlocked(obj.Id))
                    return true;
                else
                    return LockInfo.UnlockObject(obj.Id, false);
            }
        }

        public bool IsLockedByOtherSession(LxObject obj)
        {
            lock (Locks[Default])
            {
                ensureOpenConnection(Default);
                return LockInfo.IsLockedByOtherSession(obj.Id);
            }
        }

        public bool IsLockedByThisSession(LxObject obj)
        {
            lock (Locks[Default])
            {
                ensureOpenConnection(Default);
                return LockInfo.IsLockedByThisSession(obj.Id);
            }
        }
        /// <summary>
        /// Starts or joins the Default transaction for a caller that wants to group several
        /// operations. The writing methods here join it, and only the caller that receives
        /// transactionOwner true should end it with CommitTransaction or RollbackTransaction.
        /// </summary>
        public void BeginTransaction(out bool transactionOwner)
        {
            lock (Locks[Default])
            {
                this.ensureOpenConnection(Default);
                getOrBeginTransaction(Default, out transactionOwner);
            }
        }

        public void CommitTransaction()
        {
            this.DoCommitTransaction(Default);
        }

        /// <summary>
        /// Commits, disposes and removes the transaction registered under a connection name; when
        /// there is none, nothing happens. A failed commit is rolled back, which also clears the
        /// entry, and the exception is rethrown wrapped.
        /// </summary>
        public void DoCommitTransaction(string connection)
        {
            lock (Locks[connection])
            {
                ensureOpenConnection(connection);
                var transaction = getTransactionIfExists(connection);
                if (transaction != null)
                    try
                    {
                        transaction.Commit();
                        transaction.Dispose();
                        Transactions.Remove(connection);
                    }
                    catch (Exception ex)
                    {
                        this.DoRollbackTransaction(connection);
                        throw new Exception("CommitTransaction failed", ex);
                    }
            }
        }

        public void RollbackTransaction()
        {
            DoRollbackTransaction(Default);
        }

        /// <summary>
        /// The entry is removed even when Rollback throws, so the next getOrBeginTransaction begins
        /// a new transaction instead of reusing the failed one.
        /// </summary>
        public void DoRollbackTransaction(string connection)
        {
            lock (Locks[connection])
            {
                ensureOpenConnection(connection);
                var transaction = getTransactionIfExists(connection);
                if (transaction != null)
                    try
                    {
                        transaction.Rollback();
                        transaction.Dispose();
                        Transactions.Remove(connection);
                    }
                    catch (Exception ex)
                    {
                        Transactions.Remove(connection);
                        throw new Exception("RollbackTransaction failed", ex);
                    }
            }
        }

        /// <summary>
        /// Id des Users, dem die aktuelle Session zugeordnet ist
        /// </summary>
        public Guid CurrentUser
        {
            get
            {
                return _CurrentUser;
            }
        }

        public void ChangeCurrentUser(Guid id)
        {
            // Keeps session and user consistent: a session without a user gets this user and is
            // saved; a session of another user is closed and a new one is started; a session of
            // the same user is kept. Without a loadable session a new one is started. _CurrentUser
            // is set in every case.
            lock (Locks[Default])
            {
                ensureOpenConnection(Default);
                Session s = null;
                var softwareVersion = LxApp.Instance.SoftwareVersion;
                var runMode = LxApp.Instance.RunMode.ToString();
                if (CurrentSession != null)
                    s = GetBaseObject<Session>(CurrentSession);
                if (s != null)
                {
                    if (!s.UserId.HasValue)
                    {
                        s.UserId = id;
                        this.CommitBaseObject(s, KindOfCommit.Update);
                    }
                    else if (s.UserId.Value != id)
                    {
                        Session.CloseSession(s.Id);
                        CurrentSession = Session.StartSession(id, $"{runMode}, {softwareVersion}");
                    }
                }
                else
                {
                    CurrentSession = Session.StartSession(id, $"{runMode}, {softwareVersion}");
                }
                _CurrentUser = id;
            }
        }

        public DateTime ServerTime
        {
            // Approximates the database server's time from the local clock and a difference
            // measured once per instance. If the client clock runs 5 seconds ahead, the difference
            // is +5 s and every later read returns local time minus 5 s. A provider without a
            // timestamp command, a DB NULL result or any error leaves a zero difference, so the
            // local clock is used and the measurement is never retried.
            get
            {
                if (!_ServerTimeDiff.HasValue)
                {
                    try
                    {
                        lock (Locks[Read])
                        {
                            var commandText = QueryTranslator.GetCurrentTimeStampCommand();
                            if (!string.IsNullOrEmpty(commandText))
                            {
                                ensureOpenConnection(Read);
                                using (var cmd = Connections[Read].CreateCommand())
                                {
                                    cmd.CommandText = commandText;                                    
                                    using (var reader = cmd.ExecuteReader())
                                    {
                                        reader.Read();
                                        if (!reader.IsDBNull(0))
                                        {
                                            var serverTime = reader.GetDateTime(0);
                                            _ServerTimeDiff = DateTime.Now - serverTime;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    if (!_ServerTimeDiff.HasValue)
                        _ServerTimeDiff = new TimeSpan(0);
                }

                if (!_ServerTimeDiff.HasValue)
                    return DateTime.Now;
                return DateTime.Now - _ServerTimeDiff.Value;
            }
        }

        public bool UpdateSessionVitalSigns()
        {
            // Opening Default here can itself start a session, so the vital sign is then updated
            // for that new session; false when there is still no session.
            lock (Locks[Default])
            {
                ensureOpenConnection(Default);
                if (CurrentSession != null)
                    return Session.UpdateVitalSigns(CurrentSession);
            }

            return false;
        }
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// On explicit disposal it decrements the instance counter, closes the current session, and
        /// closes and disposes the connections. Because Connections is emptied afterwards, any
        /// later call that uses a connection name fails with KeyNotFoundException.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    DecInstance();
                    if (CurrentSession != null)
                        Session.CloseSession(CurrentSession);
                    foreach (var c in Connections.Values)
                    {
                        c?.Close();
                        c?.Dispose();
                    }
                    Connections.Clear();
                    if (_providerFactory != null)
                        _providerFactory = null;
                }
                _disposed = true;
            }
        }
        /// <summary>
        /// Insert or Update a DatasetItem
        /// </summary>
        /// <param name="ue"></param>
        /// <returns></returns>
        public void InsertUpdateEntry(UpdateEntry ue, bool updateIfExists)
        {
            // Writes dataset rows as one INSERT per table, using only non-null field values bound
            // as @P1, @P2 and so on. With updateIfExists the statement is prefixed with UPDATE OR,
            // giving UPDATE OR INSERT INTO statements. Commands run in the current Default
            // transaction if one exists and otherwise without one; this method takes no lock and
            // does not open the connection.
            var commands = new List<DbCommand>();
            var translator = QueryTranslator;
            foreach (UpdateTableInfo table in ue.TableInfos)
            {
                var command = Connections[Default].CreateCommand();
                List<string> columns = new List<string>();
                string parStrCounter;
                List<string> parameters = new List<string>();
                var counter = 0;
                foreach (UpdateFieldInfo field in table.Fields)
                {
                    var val = field.ValueAsObject;
                    if (val != null)
                    {
                        columns.Add(translator.QuoteId(field.FieldName));
                        counter++;
                        parStrCounter = string.Format("@P{0}", counter);
                        var type = field.FieldType;

                        parameters.Add(parStrCounter);
                        command.Parameters.Add(createDbParameter(parStrCounter, type, val));
                    }
                }

                var insertCommand = "INSERT INTO " + translator.QuoteTable(table.TableName) + " (" + string.Join(",", columns) +
                                    ") VALUES (" + string.Join(",", parameters) + ")";

                if (updateIfExists)
                    insertCommand = "UPDATE OR " + insertCommand;
                command.CommandText = insertCommand;
                commands.Add(command);
            }

            var transaction = getTransactionIfExists(Default);
            
            foreach (var cmd in commands)
            {
                cmd.Transaction = transaction;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }

        public void UpdateUpdateEntry(UpdateEntry ue)
        {
            // Builds one UPDATE per table, where the field named Id is the key bound as @K and
            // every other non-null field is set through @P1, @P2 and so on; null fields leave
            // their columns unchanged. Commands run in the current Default transaction if one
            // exists.
            var commands = new List<DbCommand>();
            var translator = QueryTranslator;
            var sb = new StringBuilder();
            foreach (UpdateTableInfo table in ue.TableInfos)
            {
                var command = Connections[Default].CreateCommand();
                List<string> columns = new List<string>();
                string parStrCounter;
                List<string> parameters = new List<string>();
                var counter = 0;
                UpdateFieldInfo keyField = null;
                foreach (UpdateFieldInfo field in table.Fields)
                {
                    if (field.FieldName == "Id")
                    {
                        keyField = field;
                        continue;
                    }
                    var val = field.ValueAsObject;
                    if (val != null)
                    {
                        columns.Add(translator.QuoteId(field.FieldName));
                        counter++;
                        parStrCounter = string.Format("@P{0}", counter);
                        var type = field.FieldType;

                        parameters.Add(parStrCounter);
                        command.Parameters.Add(createDbParameter(parStrCounter, type, val));
                    }
                }

                sb.Clear();
                sb.AppendFormat("UPDATE {0} SET ", translator.QuoteTable(table.TableName));

                for (var i = 0; i < columns.Count; i++)
                {
                    if (i > 0)
                        sb.Append(",");
                    sb.AppendFormat("{0}={1}",columns[i], parameters[i]);
                }
                var keyFieldName = translator.QuoteId(keyField.FieldName);
                var keyParName = "@K";
                command.Parameters.Add(createDbParameter(keyParName, keyField.FieldType, keyField.ValueAsObject));
                sb.AppendFormat(" WHERE {0}={1}", keyFieldName, keyParName);
                command.CommandText = sb.ToString();
                commands.Add(command);
            }

            var transaction = getTransactionIfExists(Default);

            foreach (var cmd in commands)
            {
                cmd.Transaction = transaction;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }

        public void UpdateUpdateEntry(UpdateEntry ue, LxObject obj)
        {
            byte[] result = null;
            var om = getMapper(typeof(LxObject));
            // Takes the serialized field value of the LxObject table entry and deserializes it as
            // obj's type. The result is copied into obj and committed with its state preserved,
            // which writes a revision when the object differs from the newest one.
            result = ue.TableInfos.Where(t => t.TableName == om.TableName).FirstOrDefault().Fields.Where(f => f.FieldName == om.SerializedObjectField.FieldName).FirstOrDefault().BinaryValue;
            var o = _Serialization.DeserializeOrCreate(result, obj.GetType()) as LxObject;
            if (o == null)
                throw new Exception("Deserialization of UpdateEntry object failed.");
            o.CopyTo(obj);
            this.Commit(obj, true);
        }

        public void DeleteUpdateEntry(UpdateEntry ue)
        {
            // Deletes by Id from each table of the entry inside a joined or newly begun Default
            // transaction, taking the Default lock separately for each statement.
            var commands = new List<DbCommand>();
            var translator = QueryTranslator;
            foreach (UpdateTableInfo table in ue.TableInfos)
            {
                var command = Connections[Default].CreateCommand();
                var key = (table.Fields.FirstOrDefault(a => a.FieldName == "Id")).GuidValue;
                string hstr = "DELETE FROM " + translator.QuoteTable(table.TableName) + " WHERE " + translator.QuoteId("Id") + " = @P1";
                command.CommandText = hstr;
                command.Parameters.Add(createDbParameter("@P1", DbType.Guid, key));
                commands.Add(command);
            }

            bool isTransactionOwner;
            var transaction = this.getOrBeginTransaction(Default, out isTransactionOwner);
            try
            {
                foreach (var cmd in commands)
                {
                    lock (Locks[Default])
                    {
                        cmd.Transaction = transaction;
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                    }
                }
                if (isTransactionOwner)
                    DoCommitTransaction(Default);
            }
            catch (Exception ex)
            {
                if (isTransactionOwner)
                    this.DoRollbackTransaction(Default);
                throw new Exception("DeleteUpdateEntry failed", ex);
            }
        }

        public IEnumerable<Tuple<DatasetRequiredItem, DateTime?>> DatasetsToBeUpdated()
        {
            // Pairs each required dataset with its last change time, or null when the updater
            // returns no installed entry for it.
            var result = new List<Tuple<DatasetRequiredItem, DateTime?>>();
            foreach (var item in DatasetUpdater.DatasetsToBeUpdated(this))
            {
                result.Add(new Tuple<DatasetRequiredItem, DateTime?>(item.Item1, item.Item2?.LastChange));
            }
            return result;
        }

        public void UpdateDatasets(IProgressBar progressBar)
        {
            var updater = new DatasetUpdater(this, progressBar);
            updater.UpdateDatasets();
        }

        public void ResetDatasetRequirements(bool loadFromFiles)
        {
            DatasetUpdater.ResetDatasets(loadFromFiles);
        }

        public void AddDatasetRequirements(DatasetRequirements requirements)
        {
            DatasetUpdater.AddDatasetRequirements(requirements);
        }

        public DatasetRequirements GetDatasetRequirements()
        {
            return DatasetUpdater.GetDatasetRequirements();
        }

        public void ClearDatasets(IProgressBar progressBar)
        {
            var updater = new DatasetUpdater(this, progressBar);
            updater.ClearDatasets();
        }

		#region critical tasks
		public bool AreCriticalTasksUseable
		{
            // True only when an updater exists, Default opens and the critical task table is
            // installed; any exception gives false.
            get
            {
                try
                {
                    lock (Locks[Default])
                    {
                        if (this.Updater != null && this.ensureOpenConnection(Default))
                        {
                            return this.Updater.IsTableInstalled(Model.Instance.GetBaseMapper(typeof(CriticalTask)));
                        }
                    }
                }
                catch (Exception)
                {
                }
                return false;
            }
		}

        /// <summary>
        /// Opens a database-state-changing task, which blocks other sessions until it is finished.
        /// </summary>
        /// <param name="type">Type of critical task (arbitrary string, e.g. "Database" or "Upgrade"). Helps to easily identify these tasks and block specific task types.</param>
        /// <param name="comment">Arbitrary comment which may explain the task to the user in case its pending.</param>
        /// <returns>LxId of the task object created, which is needed to close the task again</returns>
        public LxId StartCriticalTask(string type = null, string comment = null)
		{
            lock (Locks[Default])
            {
                ensureOpenConnection(Default);
                return CriticalTask.StartCriticalTask(type, CriticalTaskState.Pending, comment);
            }
        }

        /// <summary>
        /// Opens a critical task, which is independent of the current session.
        /// </summary>
        /// <param name="type">Type of critical task (arbitrary string).</param>
        /// <param name="comment">Arbitrary comment which may explain the task to the user in case its pending.</param>
        /// <returns>LxId of the task object created, which is needed to close the task again</returns>
        public LxId StartSessionIndependentCriticalTask(string type, string comment = null)
        {
            lock (Locks[Default])
            {
                ensureOpenConnection(Default);
                return CriticalTask.StartSessionIndependentCriticalTask(type, comment );
            }
        }

        /// <summary>
        /// Closes a database-state-changing task, which then unblocks other sessions that are waiting for it.
        /// </summary>
        /// <param name="criticalTaskId">LxId of the Critical Task (<see cref="StartCriticalTask"/>)</param>
        /// <param name="success"><code>true</code> if the task completed successfully, <code>false</code> otherwise (e.g. exception or user abort).</param>
        /// <param name="comment">Adds or modifies the comment</param>
        /// <returns>less than 1 if database change/some error occurred, 1 if row affected.</returns>
        public bool CloseCriticalTask(LxId criticalTaskId, bool success = true, string comment = null)
        {
            lock (Locks[Default])
            {
                ensureOpenConnection(Default);
                return CriticalTask.CloseCriticalTask(criticalTaskId, success ? CriticalTaskState.Success : CriticalTaskState.Aborted, comment);
            }
        }

        /// <summary>
        /// Updates a critical task's vital sign (see <see cref="SessionHandlingObject_new.VitalSign" />).
        /// No function if the current state is not "waiting" or "pending".
        /// </summary>
        /// <param name="criticalTaskId">LxId of the Critical Task (<see cref="StartCriticalTask"/>)</param>
        /// <returns></returns>
        public bool RefreshCriticalTask(LxId criticalTaskId)
        {
            // The task is loaded before the Default lock is taken, and only a task that is still
            // waiting or pending is refreshed, keeping its current state.
            var criticalTask = GetBaseObject<CriticalTask>(criticalTaskId);
            lock (Locks[Default])
            {
                if (criticalTask != null && criticalTask.IsWaitingOrPending)
                {
                    return CriticalTask.UpdateCriticalTask(criticalTaskId, criticalTask.State, null);
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the list of all waiting or pending critical task objects (optionally filtered by a specific type).
        /// </summary>
        /// <param name="type">A string that identifies the type of the critical task. Arbitrary values are assigned by created when critical task started (<see cref="StartCriticalTask"/>).</param>
        /// <param name="foreignOnly">If <code>true</code>, will not return tasks initiated by the current session.</param>
        /// <returns></returns>
        public IEnumerable<ICriticalTaskInfo> ListPendingCriticalTasks(string type = null, bool foreignOnly = true)
        {
            // Copies the listing into a new list; no lock is taken here.
            var result = new List<ICriticalTaskInfo>();
            foreach (var entry in CriticalTask.ListCriticalTasks(CriticalTaskState.Pending, type, foreignOnly))
                result.Add(entry);
            return result;
        }
		#endregion

		public bool AreSessionsUseable
        {
            // False when Default cannot be opened or there is no updater; unlike
            // AreCriticalTasksUseable, exceptions are not caught here.
            get
            {
                var result = false;
                lock (Locks[Default])
                {
                    if (this.ensureOpenConnection(Default) && this.Updater != null)
                    {
                        result = this.Updater.IsTableInstalled(
                               Model.Instance.GetBaseMapper(typeof(Session)));
                    }
                }
                return result;
            }
        }

        public IEnumerable<ISessionInfo> ListActiveSessions(bool foreignOnly = true, LxId userId = null)
        {
            // Starts from all active sessions, drops the current one when foreignOnly is set and a
            // session exists, and keeps only those of userId when one is given; any exception
            // gives an empty list.
            List<Session> result = null;
            try
            {

                result = Session.ActiveSessions();

                if (CurrentSession != null & foreignOnly)
                {
                    result = result.Where(s => s.Id != CurrentSession).ToList();
                }

                if (userId != null)
                {
                    result = result.Where(s => s.UserId != null && s.UserId.Value == userId.Guid).ToList();
                }

            }
            catch (Exception)
            {

            }
            if (result == null)
                result = new List<Session>();
            return result;
        }        

        public string CurrentDataBase { get; private set; }

        /// <summary>
        /// Replaces every [[Name]] marker with the model's table prefix plus Name: "SELECT * FROM
        /// [[Users]]" with prefix lx_ becomes "SELECT * FROM lx_Users", and with no prefix "SELECT
        /// * FROM Users". A name containing ] does not match the pattern.
        /// </summary>
        private static string SetSqlStatementTableNames(string statement)
        {
            return Regex.Replace(statement, @"\[\[([^\]]+)\]\]", (Model.TablePrefix ?? string.Empty) + "$1");
        }

        /// <summary>
        /// Executes a non -query" sql statement (does not return values)
        /// </summary>
        /// <param name="sqlStatment">The sql statment to execute</param>
        /// <param name="parameters">optional dictionary of key-value pairs that describe parameters used in sql statement</param>
        /// <param name="message">optional message, which is filled in case of an database exception</param>
        /// <returns>True if the statement was executed without error</returns>
        public bool ExecuteNonQuery(string sqlStatment, Dictionary<string, object> parameters, out string message)
        {
            // Runs caller-written SQL on Default after table-name substitution, binding parameters
            // by name with types inferred by the provider. It joins a running Default transaction
            // or commits its own. Errors are not thrown: message receives the full exception text,
            // an owned transaction is rolled back and false is returned. A blank statement returns
            // false with no message.
            message = null;

            if (String.IsNullOrWhiteSpace(sqlStatment))
                return false;
            DbTransaction transaction = null;
            bool isTransactionOwner = true;
            try
            {
                lock (Locks[Default])
                {
                    ensureOpenConnection(Default);
                    using (var cmd = Connections[Default].CreateCommand())
                    {
                        cmd.CommandText = SetSqlStatementTableNames(sqlStatment);
                        if (parameters?.Count > 0)
                        {
                            foreach (var p in parameters)
                            {
                                DbParameter par = cmd.CreateParameter();
                                par.Value = p.Value;
                                par.ParameterName = p.Key;
                                cmd.Parameters.Add(par);
                            }
                        }
                        transaction = getOrBeginTransaction(Default, out isTransactionOwner);
                        cmd.Transaction = transaction;
                        cmd.ExecuteNonQuery();

                        if (isTransactionOwner)
                            DoCommitTransaction(Default);
                    }
                }
            }

            catch (Exception ex)
            {
                message = ex.ToString();
                if ((transaction != null) && isTransactionOwner)
                    DoRollbackTransaction(Default);
                return false;
            }
            return true;
        }

        /// <summary>
        ///  Executes a series of "non -query" sql statements (i.e. ) within one isolated transaction, 
        ///  which is committed if all statements execute successfully, otherwise rolled back.
        /// </summary>
        /// <param name="sqlStatments">Collection of tupbles containing the sql statement and a (possibly empty) dictionary of parameters</param>
        /// <param name="message">optional message, which is filled in case of an database exception</param>
        /// <returns>True if all statements were executed without error</returns>
        public bool ExecuteNonQuery(IEnumerable<Tuple<string, Dictionary<string, object>>> sqlStatments, out string message)
        {
            message = null;
            lock (Locks[Default])
            {
                ensureOpenConnection(Default);
                DbTransaction transaction = null;
                bool isTransactionOwner;
                // All statements share one Default transaction, begun or joined before the loop.
                // The first statement that fails stops the batch, rolls back an owned transaction,
                // writes the exception text into message and returns false.
                transaction = getOrBeginTransaction(Default, out isTransactionOwner);

                try
                {
                    foreach (var stmt in sqlStatments)
                    {
                        var sqlStatment = stmt.Item1;
                        // An empty statement ends the batch with false; statements already run
                        // are rolled back like on an error.
                        if (String.IsNullOrWhiteSpace(sqlStatment))
                        {
                            if (isTransactionOwner)
                                DoRollbackTransaction(Default);
                            return false;
                        }
                        using (var cmd = Connections[Default].CreateCommand())
                        {
                            cmd.CommandText = SetSqlStatementTableNames(sqlStatment);
                            if (stmt.Item2?.Count > 0)
                            {
                                foreach (var p in stmt.Item2)
                                {
                                    DbParameter par = cmd.CreateParameter();
                                    par.Value = p.Value;
                                    par.ParameterName = p.Key;
                                    cmd.Parameters.Add(par);
                                }
                            }
                            cmd.Transaction = transaction;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    if (isTransactionOwner)
                        DoCommitTransaction(Default);
                }

                catch (Exception ex)
                {
                    message = ex.ToString();
                    if ((transaction != null) && isTransactionOwner)
                        DoRollbackTransaction(Default);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Executes a table-returning sql statement (i.e. "SELECT")
        /// </summary>
        /// <param name="sqlStatment">The sql statment to execute</param>
        /// <param name="parameters">optional dictionary of key-value pairs that describe parameters used in sql statement</param>
        /// <param name="message">optional message, which is filled in case of an database exception</param>
        /// <returns></returns>
        public DataTable ExecuteQuery(string sqlStatment, Dictionary<string, object> parameters, out string message)
        {
            // Reads caller-written SQL on the Read connection into a DataTable whose columns take
            // the reader's names and .NET types. Errors are caught: message is set, and the table
            // built so far, which may be empty or partly filled, is returned.
            DataTable result = new DataTable();
            message = null;
            try
            {
                lock (Locks[Read])
                {
                    ensureOpenConnection(Read);
                    using (var cmd = Connections[Read].CreateCommand())
                    {
                        cmd.CommandText = SetSqlStatementTableNames(sqlStatment);
                        if (parameters?.Count > 0)
                        {
                            foreach (var p in parameters)
                            {
                                DbParameter par = cmd.CreateParameter();
                                par.Value = p.Value;
                                par.ParameterName = p.Key;
                                cmd.Parameters.Add(par);
                            }
                        }
                        cmd.Transaction = getTransactionIfExists(Read);


                        if (this.DatabaseInfo.NeedsPrepare)
                            cmd.Prepare();
                        using (var reader = cmd.ExecuteReader())
                        {
                            // Create DataTable layout
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                result.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                            }

                            // Fill rows
                            foreach (DbDataRecord row in reader)
                            {
                                var newRow = result.NewRow();
                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    newRow[i] = row.GetValue(i);
                                }
                                result.Rows.Add(newRow);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                message = ex.ToString();
            }
            return result;
        }

        public CheckUpdateResult CheckForMigration()
        {
            // Creates the migration object and stores the migrations it reports, both of which
            // Migrate uses later. The database needs an update when any entry is flagged in its
            // first item or has GeneralSql execution style. Call order is CheckForMigration, then
            // Migrate, then FinalizeMigration.
            _Migration = new Migration.DatabaseMigration(this);
            _Migrations = _Migration.CheckForMigrations();
            if (_Migrations?.Count(a => a.Item1 || a.Item2.ExecutionStyle == ExecutionStyle.GeneralSql) > 0)
                return CheckUpdateResult.DatabaseNeedsUpdate;
            else
                return CheckUpdateResult.Success;
        }

        public bool Migrate(IProgressBar progressBar, out string message)
        {
            return this._Migration.Migrate(this._Migrations, progressBar, out message); 
        }
        public void FinalizeMigration()
        {
            // Records the executed scripts through the migration object, if one exists, and clears
            // both fields, so a new check is needed before the next Migrate.
            _Migration?.CommitExecutedScripts();
            _Migration = null;
            _Migrations = null;
        }

        /// <summary>
        /// Private member to hold the database migration object
        /// </summary>
        private Migration.DatabaseMigration _Migration;
        /// <summary>
        /// Private member to hold the List of needed database migrations
        /// </summary>
        private IEnumerable<(bool, IDatabaseMigration)> _Migrations;

        public bool IsLxObjectTypeRegistered(LxId lxId)
        {
            // Resolves the stored type id the same way getTypeId does (uncommitted objects, cache,
            // database) and asks the model whether a mapper is registered for it.
            return Model.Instance.HasMapper(this.getTypeId(lxId));
        }
        /// <summary>
        /// Liest die serialisierten Informationen eines Objekt aus der DB und erzeugt ein XDocument
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public XDocument GetObjectXml(LxId id)
        {
            // Reads the serialized column of the LxObject table for id and decodes it as binary
            // XML with XmlDictionaryReader under maximum quotas. A missing row, empty data or any
            // error gives null.
            XDocument dResult = null;
            if (id != null)
            {

                lock (Locks[Read])
                {                    
                    var translator = this.QueryTranslator;
                    ensureOpenConnection(Read);
                    try
                    {
                        using (var cmd = Connections[Read].CreateCommand())
                        {
                            cmd.CommandType = CommandType.Text;
                            var man = Model.Instance.GetMapper(typeof(LxObject));
                            var fiKey = man.Fields.Where(fi => fi.FieldKind == FieldInformation.Kind.ObjectKey).First();
                            var fiData = man.Fields.Where(fi => fi.FieldKind == FieldInformation.Kind.Serialized).First();
                            cmd.Parameters.Add(createDbParameter(_Key, fiKey.FieldType, id));
                            cmd.CommandText = "SELECT " + translator.QuoteId(fiData.FieldName) + " FROM " + translator.QuoteTable(man.TableName) + " WHERE " + translator.QuoteId(fiKey.FieldName) + " = " + _Key;
                            var result = (byte[])cmd.ExecuteScalar();
                            if (result != null && result.Length > 0)
                            {

                                using (MemoryStream stream = new MemoryStream(result))
                                using (XmlDictionaryReader rd = XmlDictionaryReader.CreateBinaryReader(stream, XmlDictionaryReaderQuotas.Max))
                                {
                                    dResult = XDocument.Load(rd);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        
                    }
                }
            }
            return dResult;
        }
        /// <summary>
        /// Returns all revision for a given object. Revisions can be filtered by provided optional DateTime Objects
        /// </summary>
        /// <param name="lxObjectId">id of the LxObject whose revisions shall be returned, all objects if null</param>
        /// <param name="newerThan">optional DateTime that represents the maximim age of a revison</param>
        /// <param name="olderThan">optional DateTime that represents the minimum age of a revison</param>
        /// <returns>IEnumerable of IRevision instances</returns>
        public IEnumerable<IRevision> GetRevisions(LxId lxObjectId, DateTime? newerThan = null, DateTime? olderThan = null)
        {
            // Builds the criteria from the optional filters, joining two of them with
            // ExpressionToolbox.AddExpression, and falls back to an always-true criterion. Ids are
            // listed newest first by TimeStamp and each revision is loaded uncached. Both time
            // bounds are exclusive, so a revision stamped exactly at newerThan or olderThan is
            // left out.
            var result = new List<IRevision>();
            Expression<Func<Revision, bool>> criteria = null;
            if(lxObjectId != null)
                criteria = (c) => c.ObjectId == lxObjectId;
            if(newerThan != null)
            {
                var _newerThan = newerThan.Value;
                Expression<Func<Revision, bool>> crit2 = (c) => c.TimeStamp > _newerThan;
                if (criteria == null)
                    criteria = crit2;
                else
                    criteria = (Expression<Func<Revision, bool>>)new ExpressionToolbox<Revision>().AddExpression(criteria, crit2);
            }
            if(olderThan != null)
            {
                var _olderThan = olderThan.Value;
                Expression<Func<Revision, bool>> crit2 = (c) => c.TimeStamp < _olderThan;
                if (criteria == null)
                    criteria = crit2;
                else
                    criteria = (Expression<Func<Revision, bool>>)new ExpressionToolbox<Revision>().AddExpression(criteria, crit2);
            }
            if (criteria == null)
                criteria = (c) => true;
            foreach(var item in GetIdList("TimeStamp DESC", criteria).ToList())
                result.Add(GetSimpleObject<Revision>(item));
            return result;
        }

        public void DeleteRevisions(IEnumerable<IRevision> revisions, Action<int> callback = null)
        {
            // Deletes one revision per call, each in its own transaction unless the caller opened
            // one; the callback receives the zero-based position after each delete, so three
            // revisions report 0, 1 and 2.
            int i = 0;
            foreach(var rev in revisions)
            {
                DeleteSimpleObject<Revision>(rev.Id);
                if (callback!= null)
                    callback(i);
                i++;
            }
        }
        /// <summary>
        /// Looked up once per instance, with non-public members included; LoadRevision sets it to
        /// mark an object as a revision copy, and RestoreRevision clears it.
        /// </summary>
        private PropertyInfo _RevisionInfo = typeof(LxBaseObject).GetProperty("Revision", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        /// <summary>
        /// Loads the LxObject instance that belongs to a given revision
        /// </summary>
        /// <param name="revision">The revision</param>
        /// <returns>LxObject instance</returns>
        public LxBaseObject LoadRevision(IRevision revision)
        {
            // Deserializes the revision's stored data as the object's current stored type and sets
            // the Revision property on the result; nothing is committed or cached. Anything other
            // than a Revision gives null.
            if(revision is Revision)
            {
                Revision rev = revision as Revision;
                var result = _Serialization.DeserializeOrCreate(rev.ObjectData, getObjectType(rev.ObjectId));
                _RevisionInfo.SetValue(result, revision, null);
                return result;
            }
            return null;
        }

        public LxBaseObject RestoreRevision(IRevision revision)
        {
            // Makes a revision the current state. An LxObject has its cache entry removed first,
            // so DoCommit does not meet a different cached instance for the same id; it is then
            // committed with state Valid. Other base objects are written by update without
            // revisions.
            if (revision is Revision)
            {
                var rev = revision as Revision;
                var result = _Serialization.DeserializeOrCreate(rev.ObjectData, getObjectType(rev.ObjectId)); 
                if(result is LxObject)
                {
                    _Cache.Remove((result as LxObject).Id);
                    this.Commit(result as LxObject, false);
                }
                else 
                    this.CommitBaseObject(result, KindOfCommit.Update);
                return result;
            }
            return null;
        }

        public void RestoreRevision(LxBaseObject lxBaseObject)
        {
            // Restores a copy loaded by LoadRevision: the Revision marker is cleared, then the
            // object is committed the same way as in the overload above; an object without a
            // marker is left alone.
            if (lxBaseObject.Revision == null)
                return;
            _RevisionInfo.SetValue(lxBaseObject, null, null);
            if (lxBaseObject is LxObject)
            {
                _Cache.Remove((lxBaseObject as LxObject).Id);
                this.Commit(lxBaseObject as LxObject, false);
            }    
            else
                CommitBaseObject(lxBaseObject, KindOfCommit.Update);
        }
    }
}
