/*
 * Declares the persistence contract for objects addressed by LxId: existence checks, loading,
 * creation, commit and rollback, archiving and deletion, and count and projection queries whose
 * filters arrive as LINQ expression trees. Further regions cover XML serialization, revision-based
 * change queries, dataset maintenance, critical tasks, sessions and object locks, raw SQL,
 * migration and stored revisions. Objects pass between calls by type: the LxObject that GetObject
 * or NewObject returns is the type that Commit, Rollback, LockObject and Touched accept.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Linq;
using Garnodex.Infrastructure.DatasetUpdates;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Helpers;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Generic members constrain T to LxObject, LxBaseObject or LxSimpleObject, so a type argument
    /// outside those bounds is a compile error. The non-generic forms take a runtime Type for cases
    /// where the type is not known statically.
    /// </summary>
    public interface IObjectAccess : IDatabaseAccess
    {      
        #region ObjectAccess
     
        /// <summary>
        /// Existence can be checked with an id alone, with a base object instance (generic or not),
        /// or with an id plus its type given as T or as a runtime Type.
        /// </summary>
        bool ExistsObject (LxId objId);
        bool ExistsBaseObjectGeneric<T>(T baseObject) where T : LxBaseObject;
        bool ExistsBaseObjectIdGeneric<T>(LxId objId) where T : LxBaseObject;
        bool ExistsBaseObject(LxBaseObject baseObject);
        bool ExistsBaseObjectId(LxId objId, Type type);

        /// <summary>
        /// Each of these loads also has a form that takes a CachingOption, and the shorter form
        /// omits that choice.
        /// </summary>
        T GetObject<T>(LxId objId) where T : LxObject;
        T GetObject<T>(LxId objId, CachingOption cachingOptions) where T : LxObject;

        /// <summary>
        /// An ObsoleteAttribute that carries only a message produces a compile warning, not an
        /// error, so existing callers still build.
        /// </summary>
        [Obsolete("Achtung nur zur Anzeige im Grid verwenden!!!!!")]
        T GetObject_FieldsOnly<T>(LxId id) where T : LxObject;

        [Obsolete("Achtung nur zur Anzeige im Grid verwenden!!!!!")]
        LxObject GetObject_FieldsOnly(LxId id);

        T GetBaseObject<T>(LxId objId) where T : LxBaseObject;
        T GetSimpleObject<T>(LxId objId) where T : LxSimpleObject;
        /// <summary>
        /// criteria is an Expression&lt;Func&lt;T, bool&gt;&gt;, so the lambda arrives as an
        /// expression tree the implementation can inspect rather than as compiled code. orderby is
        /// a free-form string.
        /// </summary>
        T GetFirstObject<T>(Expression<Func<T, bool>> criteria, string orderby = "") where T : LxBaseObject;

        LxObject GetObject(LxId objId);
        LxObject GetObject(LxId objId, Type ofType, CachingOption cachingOptions);
        LxObject GetObject(LxId objId, CachingOption cachingOptions);
        T GetSingleObject<T>(Expression<Func<T, bool>> criteria, bool nullOk = false) where T: LxBaseObject;

        LxObjectInfo GetObjectInfo(LxId objId);
        LxObjectInfo GetObjectInfo<T>(LxId objId) where T : LxObject;

        /// <summary>
        /// The eight NewObject overloads cover every combination of three choices, which gives 2 ×
        /// 2 × 2 = 8: type as T or as Type, with or without a preset LxId, and with or without a
        /// CachingOption.
        /// </summary>
        T NewObject<T>() where T : LxObject;
        T NewObject<T>(CachingOption cachingOptions) where T : LxObject;
        T NewObject<T>(LxId objId) where T : LxObject;
        T NewObject<T>(LxId objId, CachingOption cachingOptions) where T : LxObject;
        LxObject NewObject(Type objType);
        LxObject NewObject(Type objType, CachingOption cachingOptions);
        LxObject NewObject(Type objType, LxId id);
        LxObject NewObject(Type objType, LxId id, CachingOption cachingOptions);

        void RemoveNewObjects(LxId objId);

        bool ArchiveObject(LxId objId);
        bool MakeObjectObsolete(LxId objId);
        bool ReactivateObject(LxId objId);

        /// <summary>
        /// Lösche das Objekt mit Id
        /// </summary>
        /// <param name="objId">Die Id des Objekte</param>
        /// <param name="handleDependentObjects">Abhänge Objekte wie folgt behandeln</param>
        /// <param name="callback">Falls mehrer Objekte enthalten sind, dann werden die Abhänge Objekte per callback ausgegeben.</param>
        bool DeleteObject(LxId objId, DependentObjects handleDependentObjects = DependentObjects.DefaultValue, DependentObjectCallback callback = null);

        /// <typeparam name="T">SimpleObject</typeparam>
        /// <param name="objId">Der Wert des FeldFähnchen "SimpleId"</param>
        bool DeleteSimpleObject<T>(LxId objId) where T : LxSimpleObject;
        /// <summary>
        /// Unlike DeleteObject, handleDependentObjects has no default here, so every caller must
        /// choose it explicitly; only the callback may be omitted.
        /// </summary>
        bool DeleteObjectIrrevocably(LxId objId,DependentObjects handleDependentObjects, DependentObjectCallback callback = null);

        bool Commit(LxObject obj);
        /// <summary>
        /// This overload states preserveState, updateRevision and checkCache explicitly, while the
        /// single-argument Commit takes only the object.
        /// </summary>
        bool Commit(LxObject obj, bool preserveState, bool updateRevision, bool checkCache);
        bool Rollback(LxObject obj);

       

        #endregion

        #region Access base and simple abstract

        /// <summary>
        /// criteria defaults to null, so GetCount&lt;T&gt;() compiles without a filter argument.
        /// </summary>
        int GetCount<T>(Expression<Func<T, bool>> criteria = null) where T : LxBaseObject;
        /// <summary>
        /// These queries share one shape: an orderby string, a criteria expression, and nullable
        /// startIndex and endIndex that default to null, so the window can be omitted.
        /// GetFieldContents yields a List&lt;object&gt; per item from selector expressions, and
        /// GetIdAndString pairs each LxId with a string.
        /// </summary>
        IEnumerable<LxId> GetIdList<T>(string orderby, Expression<Func<T, bool>> criteria, int? startIndex = null, int? endIndex = null) where T : LxBaseObject;
        IEnumerable<LxObjectInfo> GetInfoList<T>(string orderby, Expression<Func<T, bool>> criteria, Expression<Func<T, object>> nameExpression = null, int? startIndex = null, int? endIndex = null) where T : LxObject;
        IEnumerable<List<object>> GetFieldContents<T>(string orderby, Expression<Func<T, bool>> criteria, IEnumerable<Expression<Func<T, object>>> outputExpressions, int? startIndex = null, int? endIndex = null) where T : LxObject;
        IEnumerable<Tuple<LxId, string>> GetIdAndString<T>(string orderby, Expression<Func<T, bool>> criteria, Expression<Func<T, object>> outputExpression, int? startIndex = null, int? endIndex = null) where T : LxObject;


        IEnumerable<object> GetTableFields(Type typeId);

        #endregion   
        #region Access Xml

        XmlDocument SerializeToXmlDocument(LxObject obj);
        /// <summary>
        /// saveOptions is the LINQ to XML SaveOptions, and its default OmitDuplicateNamespaces
        /// drops repeated namespace declarations from the text. This method accepts LxBaseObject,
        /// while SerializeToXmlDocument takes only LxObject.
        /// </summary>
        string SerializeToXmlText(LxBaseObject obj, SaveOptions saveOptions = SaveOptions.OmitDuplicateNamespaces);
        bool Touched(LxObject obj);
        /// <summary>
        /// KindOfCommit has just two distinct values, Insert and Update, and every other name in it
        /// is an alias. Passing Save, AlwaysNew or FULL_COMMIT therefore equals passing Insert, and
        /// UpdateOnly equals Update.
        /// </summary>
        bool CommitBaseObject(LxBaseObject obj, KindOfCommit kindOfCommit);
        #endregion

        #region BaseApi
        /// <summary>
        /// Returns the same DateTime type that GetObjectsChangedSince accepts. Those overloads
        /// filter by an int objectTypeId or by T, not by an LxId.
        /// </summary>
        DateTime GetNewestRevisionTimestamp();
        IEnumerable<LxObjectInfo> GetObjectsChangedSince(DateTime timestamp);
        IEnumerable<LxObjectInfo> GetObjectsChangedSince(DateTime timestamp, int objectTypeId);
        IEnumerable<LxObjectInfo> GetObjectsChangedSince<T>(DateTime timestamp) where T : LxObject;
        #endregion

        #region DatasetManager
        /// <summary>
        /// The second tuple item is DateTime?, so callers must handle a null timestamp.
        /// </summary>
        IEnumerable<Tuple<DatasetRequiredItem, DateTime?>> DatasetsToBeUpdated();
        void ResetDatasetRequirements(bool loadFromFiles);
        void AddDatasetRequirements(DatasetRequirements requirement);
        DatasetRequirements GetDatasetRequirements();
        void UpdateDatasets(IProgressBar progressBar);
        void ClearDatasets(IProgressBar progressBar);
        #endregion

        #region  CriticalTask

        /// <summary>
        /// The LxId returned by either Start method is the handle that CloseCriticalTask and
        /// RefreshCriticalTask take. StartSessionIndependentCriticalTask requires type, whereas
        /// StartCriticalTask lets both type and comment default to null.
        /// </summary>
        bool AreCriticalTasksUseable { get; }

        /// <summary>
        /// Starte einen kritische Aufgabe
        /// </summary>
        /// <param name="type">Um Konflikt mit Entwicklung zu umgehen, ist dies von der Applikation festzulegen.</param>
        LxId StartCriticalTask(string type = null, string comment = null);

        /// <summary>
        /// Starte eine kritische Aufgabe, welche über eine ganz andere Datenbankverbindung läuft, auch wenn die aktuelle Datanbankverbindung abstürzt
        /// </summary>
        LxId StartSessionIndependentCriticalTask(string type, string comment = null);

        /// <summary>
        /// Beende den kritische Aufgabe
        /// </summary>
        /// <param name="criticalTaskId">Die von der Aufgabe zurückgegebene Id, welche diese anschließend beendet.</param>
        /// <param name="success">Ja oder Nein</param>
        bool CloseCriticalTask(LxId criticalTaskId, bool success = true, string comment = null);

        /// <summary>
        /// Erneuert den kritische Aufgabe, ohne das sie geschlossen wird.
        /// </summary>
        bool RefreshCriticalTask(LxId criticalTaskId);

        /// <summary>
        /// Listet die nicht abgeschlossenen kritischen Aufgaben
        /// </summary>
        IEnumerable<ICriticalTaskInfo> ListPendingCriticalTasks(string type = null, bool foreignOnly = true);

        #endregion

        #region Sessions

        /// <summary>
        /// Ob die Sitzungsverfolgung benutzt werden kann
        /// </summary>
        bool AreSessionsUseable { get; }

        IEnumerable<ISessionInfo> ListActiveSessions(bool foreignOnly = true, LxId userId = null);

        LxTree<LxId> GetDependentObjects(LxId objId);

        bool IsLxObjectTypeRegistered(LxId lxId);

        /// <summary>
        /// Locking works on the loaded LxObject, not on its id. Lock state is queried separately
        /// for this session and for other sessions.
        /// </summary>
        bool LockObject(LxObject obj);

        bool UnlockObject(LxObject obj);

        bool IsLockedByThisSession(LxObject obj);

        bool IsLockedByOtherSession(LxObject obj);

        void ChangeCurrentUser(Guid id);

        Guid CurrentSession { get; }

        void ChangeCurrentSession(Guid id);

        DateTime ServerTime { get; }

   
        bool UpdateSessionVitalSigns();

        #endregion

        /// <summary>
        /// Parameters are passed in a dictionary keyed by name. message is an out parameter, so it
        /// is assigned whenever the call returns normally. The batch overload pairs each statement
        /// with its own dictionary.
        /// </summary>
        bool ExecuteNonQuery(string sqlStatment, Dictionary<string, object> paramters, out string message);

        bool ExecuteNonQuery(IEnumerable<Tuple<string, Dictionary<string, object>>> sqlStatments, out string message);

        System.Data.DataTable ExecuteQuery(string sqlStatment, Dictionary<string, object> paramters, out string message);

        #region Update/Migration etc.

        CheckUpdateResult CheckUpdate(List<string> messages, bool ignoreCriticalTasks);

        CheckUpdateResult CheckForMigration();

        bool Migrate(IProgressBar progressBar, out string message);

        void FinalizeMigration();

        #endregion

        #region depricated functions
        /// <summary>
        /// These older forms take criteria first and orderby last, and both are optional. GetIdList
        /// puts orderby first and requires both.
        /// </summary>
        IEnumerable<LxId> GetBaseObjectList<T>(Expression<Func<T, bool>> criteria = null, string orderby = "") where T : LxBaseObject;
        int GetBaseObjectCount<T>(Expression<Func<T, bool>> criteria = null) where T : LxBaseObject;

        #region GetObjectXml
        XDocument GetObjectXml(LxId id);
        T Deserialize<T>(byte[] objectData) where T : LxBaseObject;
        T DeserializeFromString<T>(string xml) where T : LxBaseObject;
        LxBaseObject DeserializeBaseObjectFromString(string xml, Type objType = null);
        #endregion

        #region Revisions
        /// <summary>
        /// newerThan and olderThan are both optional time bounds. LoadRevision and RestoreRevision
        /// both return an LxBaseObject, while the second RestoreRevision takes the object itself
        /// and returns nothing.
        /// </summary>
        IEnumerable<IRevision> GetRevisions(LxId lxObjectId, DateTime? newerThan = null, DateTime? olderThan = null);
        void DeleteRevisions(IEnumerable<IRevision> revisions, Action<int> callback = null);
        LxBaseObject LoadRevision(IRevision revision);
        LxBaseObject RestoreRevision(IRevision revision);
        void RestoreRevision(LxBaseObject lxBaseObject);
        #endregion

        #endregion
    }
}
