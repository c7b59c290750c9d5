/*
 * Installs, updates and removes datasets in the database, driven by DatasetRequirements merged
 * from the XML files in the program's Datasets directory and cached in a static field shared by
 * all instances. DatasetsToBeUpdated filters the required items against loaded assemblies and
 * stored InstalledDataset records. The traverseUpdateInfos overloads then open each item's file
 * (plain XML, binary XML or a .uxd zip archive), deserialize DatasetUpdateInfo objects and hand
 * each one to a callback. UpdateDatasets and ClearDatasets each run a counting pass first, so the
 * per-instance progress counters can show a percentage, and then a second pass that writes or
 * deletes the entries.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.DatasetUpdates;
using System.IO;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Helpers;
using System.Xml;
using System.Linq.Expressions;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Helpers.Extensions;
using LxModelMapper = Garnodex.Infrastructure.ObjectMapper;

namespace Garnodex.DbPersistence
{
    internal class DatasetUpdater
    {
        /// <summary>
        /// Cached, merged requirements; null means not loaded yet, and GetDatasetRequirements then
        /// reads the files.
        /// </summary>
        static DatasetRequirements _DatasetRequirements = null;

        ObjectPersistence objectPersistence = null;
        IProgressBar progressBar = null;
        /// <summary>
        /// Names of the assemblies loaded when Assemblies is first read; assemblies loaded later
        /// are not added to this cache.
        /// </summary>
        static AssemblyName[] _Assemblies = null;

        /// <summary>
        /// Denominator for the progress percentage, set by the counting pass before entries are
        /// processed.
        /// </summary>
        int totalEntryCount;
        /// <summary>
        /// Number of entries processed so far, advanced by incProgress.
        /// </summary>
        int entriesUpdated;

        public DatasetUpdater(ObjectPersistence objectPersistence, Garnodex.Infrastructure.Interfaces.IProgressBar progressBar = null)
        {
            this.objectPersistence = objectPersistence;
            this.progressBar = progressBar;
        }

        static public string DatasetPath
        {
            get
            {
                // Recomputed on every call from the program directory.
                return System.IO.Path.Combine(LxApp.Instance.ProgramDir, "Datasets");
            }
        }

        /// <summary>
        /// Adds new DatasetRequirements to already existing ones 
        /// <para>Items are added if item does not already exist (by DataSetName), otherwise if the new version has a later timestamp</para>
        /// <para>VersionTimeStamp is set to max date of old and new; VersionName stays unchanged</para>
        /// </summary>
        /// <param name="newReqs">New DatasetRequirements (from reading a file)</param>
        static public void AddDatasetRequirements(DatasetRequirements newReqs)
        {
            // The first set becomes the merge target itself, so later calls modify that same
            // object.
            if (_DatasetRequirements == null)
            {

                _DatasetRequirements = newReqs;
                return;
            }

            if (_DatasetRequirements.VersionTimeStamp < newReqs.VersionTimeStamp)
                _DatasetRequirements.VersionTimeStamp = newReqs.VersionTimeStamp;

            foreach (DatasetRequiredItem newReq in newReqs.Items)
            {
                // Items are matched by DatasetName only. A newer item replaces the old one and
                // moves to the end of the list, which changes the order DatasetsToBeUpdated walks.
                // Example: existing A at T1 and a new A at T2 > T1 means the new A replaces it; a
                // new A at T2 <= T1 is ignored.
                DatasetRequiredItem req = _DatasetRequirements.Items.FirstOrDefault(a => a.DatasetName == newReq.DatasetName);
                if (req != null)
                {
                    if (req.TimeStamp < newReq.TimeStamp)
                    {
                        _DatasetRequirements.Items.Remove(req);
                        _DatasetRequirements.Items.Add(newReq);
                       
                    }
                }
                else
                {
                    _DatasetRequirements.Items.Add(newReq);
                }
            }
        }

        /// <summary>
        /// Reads _DatasetRequirements directly rather than through GetDatasetRequirements, so the
        /// requirements must already be loaded before this is called.
        /// </summary>
        public void ClearDatasets()
        {
            //step 1: find datasets to be deleted 
            
            List<Tuple<DatasetRequiredItem, InstalledDataset>> datasetsToBeDeleted = new List<Tuple<DatasetRequiredItem, InstalledDataset>>();
            // Ids are captured before any deletion; the cleanup at the end removes every
            // InstalledDataset record, including records with no matching required item.
            var installedDatasetIds = objectPersistence.GetBaseObjectList<InstalledDataset>();

            // Only required items that have a stored InstalledDataset are collected, so datasets
            // that were never installed are not read.
            foreach (DatasetRequiredItem requiredItem in _DatasetRequirements.Items)
                if (objectPersistence.ExistsBaseObjectIdGeneric<InstalledDataset>(requiredItem.Id))
                {
                    InstalledDataset instDataset = objectPersistence.GetSimpleObject<InstalledDataset>(requiredItem.Id);
                    datasetsToBeDeleted.Add(Tuple.Create<DatasetRequiredItem, InstalledDataset>(requiredItem, instDataset));
                }

            //step 2: get total update entry count for progress bar
            int count = 0;
            // ignoreLastChange is true because every collected item is installed, and up-to-date
            // items would otherwise be skipped even though they must be deleted; all entries are
            // counted because all of them get deleted.
            traverseUpdateInfos((dui, ds) => count += dui.Entries.Count, datasetsToBeDeleted, true);
            totalEntryCount = count;

            //step 3: traverse to be deleted 
            traverseUpdateInfos((dui, ds) => DeleteDataSet(dui, ds), datasetsToBeDeleted, true);

            //cleanup
            foreach (var dsId in installedDatasetIds)
                objectPersistence.DeleteSimpleObject<InstalledDataset>(dsId);

        }
        /// <summary>
        /// deletes entries (InstalledDataset will be deleted outside)
        /// </summary>
        /// <param name="updateInfo"></param>
        /// <param name="installedDataset"></param>
        private void DeleteDataSet(DatasetUpdateInfo updateInfo, InstalledDataset installedDataset)
        {
            // The message gives the dataset name and its full entry count; passing -1 through
            // setMessage leaves the progress count unchanged.
            setMessage(string.Format("{0} entfernen ({1} Einträge)...", updateInfo.Name, updateInfo.Entries.Count));
           
            foreach (var updateEntry in updateInfo.Entries)
            {
                // Entries are deleted one at a time with no transaction around them, each
                // advancing the progress bar by one.
                objectPersistence.DeleteUpdateEntry(updateEntry);
                incProgress();
            }
        }

        /// <summary>
        /// With loadFromFiles false the cache is only cleared, so the next GetDatasetRequirements
        /// call reads the files again.
        /// </summary>
        static public void ResetDatasets(bool loadFromFiles)
        {
            _DatasetRequirements = null;
            if (loadFromFiles)
            {
                var dir = new DirectoryInfo(DatasetPath);
                // Each *.xml file is merged in the order GetFiles returns them; if the directory
                // has none, the cache stays null.
                var files = dir.GetFiles("*.xml");
                foreach (var file in files)
                {
                    DatasetRequirements requirements = XmlHelper.ReadAndDeserialize<DatasetRequirements>(file.FullName, false);
                    // A file that cannot be deserialized stops the loading with an exception
                    // naming that file.
                    if (requirements != null)
                        AddDatasetRequirements(requirements);
                    else
                        throw new Exception(string.Format("DatasetsToBeUpdated failed: Error deserializing {0}", file.FullName));
                }

            }
           
        }

        static public DatasetRequirements GetDatasetRequirements()
        {
            if (_DatasetRequirements != null)
                return _DatasetRequirements;

            // When no requirement files exist this stays null, and every call reads the directory
            // again.
            ResetDatasets(true);
            return _DatasetRequirements;
        }

        static public AssemblyName[] Assemblies
        {
            get
            {
                // Filled lazily from the current AppDomain on first access.
                if (_Assemblies == null)
                {
                    List<AssemblyName> assemblyNames = new List<AssemblyName>();
                    var assemblies = AppDomain.CurrentDomain.GetAssemblies();
                    foreach (Assembly assembly in assemblies)
                        assemblyNames.Add(assembly.GetName());
                    _Assemblies = assemblyNames.ToArray();
                }
                return _Assemblies;
            }
        }

        /// <summary>
        /// Datasets to be updated - returns tuples containing a DatasetRequiredItem and its corresponding InstalledDataset (which is null if it does not exist in the database)
        /// <para>The enumeration stops at a DatasetRequiredItem whose assembly is not loaded or whose loaded assembly version is lower than specified</para>
        /// <para>A DatasetRequiredItem is added to the result if it does not exist in the database or the lastchange time of the installed dataset is earlier than the specified timestamp</para>
        /// </summary>
        /// <param name="objectPersistence"></param>
        /// <returns></returns>
        static public IEnumerable<Tuple<DatasetRequiredItem, InstalledDataset>> DatasetsToBeUpdated(ObjectPersistence objectPersistence)
        {
            // This is an iterator, so the requirements and database lookups run again each time
            // the result is enumerated.
            DatasetRequirements reqs = GetDatasetRequirements();

            if (reqs != null)
                foreach (DatasetRequiredItem requiredItem in reqs.Items)
                {
                    // Items without an Assembly skip the version check entirely.
                    if (!String.IsNullOrWhiteSpace(requiredItem.Assembly))
                    {
                        AssemblyName assembly = Assemblies.Where(a => a.Name == requiredItem.Assembly).FirstOrDefault();
                        if (assembly == null || !String.IsNullOrWhiteSpace(requiredItem.Version) && assembly.Version < Version.Parse(requiredItem.Version))
                            break;
                    }

                    var instDataset = objectPersistence.GetBaseObject<InstalledDataset>(requiredItem.Id);
                    // A negated less-than, so an installed dataset whose LastChange equals the
                    // required TimeStamp counts as current and is skipped.
                    if (instDataset != null && !(instDataset.LastChange < requiredItem.TimeStamp))
                        continue;

                    yield return Tuple.Create<DatasetRequiredItem, InstalledDataset>(requiredItem, instDataset);

                }


        }

        /// <summary>
        /// Without a list, the filtered DatasetsToBeUpdated sequence is used. The LastChange test
        /// below repeats that filter for caller-supplied lists unless ignoreLastChange is set.
        /// </summary>
        private void traverseUpdateInfos(Action<DatasetUpdateInfo, InstalledDataset> action, IEnumerable<Tuple<DatasetRequiredItem, InstalledDataset>> datasetsToBeUpdated = null, bool ignoreLastChange = false)
        {

            if (datasetsToBeUpdated == null)
                datasetsToBeUpdated = DatasetsToBeUpdated(objectPersistence);

            string datasetPath = DatasetPath;

            foreach (var datasetToBeUpdated in datasetsToBeUpdated)
            {
                DatasetRequiredItem requiredItem = datasetToBeUpdated.Item1;
                InstalledDataset installedDataset = datasetToBeUpdated.Item2;
                if (installedDataset != null && !ignoreLastChange  && !(installedDataset.LastChange < requiredItem.TimeStamp))
                    continue;

                // The placeholder takes the required item's Id and name and is not stored here;
                // updateDataset commits it once its entries are written.
                if (installedDataset == null)
                    installedDataset = new InstalledDataset()
                    {
                        Id = requiredItem.Id,
                        DatasetName = requiredItem.DatasetName
                    };


                try
                {
                    // An explicit Path takes precedence over FileName, which is resolved against
                    // the Datasets directory.
                    if (string.IsNullOrWhiteSpace(requiredItem.Path))
                        traverseUpdateInfos(installedDataset, System.IO.Path.Combine(datasetPath, requiredItem.FileName), action);
                    else
                        traverseUpdateInfos(installedDataset, requiredItem.Path, action);
                }
                catch (Exception e)
                {
                    // The inner exception is kept, and the required item's name is added to the
                    // message.
                    throw new Exception(string.Format("TraverseUpdateInfos failed(RequiredItem: {0})", requiredItem.DatasetName), e);
                }

            }
        }

        /// <summary>
        /// traverse update Infos for one path, i.e. a xml, binxml or uxd(zip) file
        /// </summary>
        /// <param name="installedDataset"></param>
        /// <param name="path"></param>
        /// <param name="action"></param>
        private void traverseUpdateInfos(InstalledDataset installedDataset, string path, Action<DatasetUpdateInfo, InstalledDataset> action)
        {
            // A .uxd file is read as a zip archive, and each .xml or .binxml entry inside becomes
            // its own DatasetUpdateInfo, so the action runs once per entry with the same
            // InstalledDataset instance. Other entries are ignored.
            string extension = Path.GetExtension(path);
            if (extension.Equals(".uxd", StringComparison.InvariantCultureIgnoreCase))
            {
                using (ZipArchive archive = ZipFile.Open(path, ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string entryExt = System.IO.Path.GetExtension(entry.Name);
                        bool isBinary = entryExt.Equals(".binxml", StringComparison.InvariantCultureIgnoreCase);
                        if (entryExt.Equals(".xml", StringComparison.InvariantCultureIgnoreCase) | isBinary)
                        {
                            using (MemoryStream stream = entry.OpenMemoryStream())
                            {
                                try
                                {
                                    traverseUpdateInfos(installedDataset, stream, isBinary, action);
                                }
                                catch (Exception e)
                                {
                                    // The message records the dataset, archive path and entry
                                    // name, so a failing entry can be located.
                                    throw new Exception(string.Format("TraverseUpdateInfos failed(InstalledDataset: {0}, File: {1}, Entry: {2})", installedDataset.DatasetName, path, entry.Name), e);
                                }
                            }
                        }

                    }
                }
            }
            else
            {
                // Any extension other than .uxd is read as a single update info. Only .binxml is
                // decoded as binary; every other extension is decoded as text XML.
                // FileShare.ReadWrite lets the file stay open elsewhere while it is read.
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    traverseUpdateInfos(installedDataset, stream, extension.Equals(".binxml", StringComparison.InvariantCultureIgnoreCase), action);

            }


        }
        /// <summary>
        /// traverse update Infos for a stream, which consists of a(n ) xml file
        /// </summary>
        /// <param name="installedDataset"></param>
        /// <param name="stream"></param>
        /// <param name="isBinary"></param>
        /// <param name="action"></param>
        /// 
        private void traverseUpdateInfos(InstalledDataset installedDataset, Stream stream, bool isBinary, Action<DatasetUpdateInfo, InstalledDataset> action)
        {
            //create a serializer
            var serializer = new DataContractSerializer(typeof(DatasetUpdateInfo));

            //deserialize the data and read it from the instance
            DatasetUpdateInfo updateInfo = null;
            // Max quotas lift the reader's default size limits so large dataset files can be
            // deserialized.
            using (var reader = isBinary ? System.Xml.XmlDictionaryReader.CreateBinaryReader(stream, System.Xml.XmlDictionaryReaderQuotas.Max) :
                                XmlDictionaryReader.CreateTextReader(stream, XmlDictionaryReaderQuotas.Max))
            {
                updateInfo = serializer.ReadObject(reader) as DatasetUpdateInfo;
            }

            // A result that is not a DatasetUpdateInfo throws, so the action always receives a
            // non-null update info.
            if (updateInfo != null)
                action(updateInfo, installedDataset);
            else
                throw new Exception("TraverseUpdateInfos failed: Error deserializing DataUpdateInfo object");

        }

        public int CountUpdateInfoEntries()
        {
            int count = 0;
            // Counts only entries newer than the installed LastChange, matching what updateDataset
            // will write; the ds passed by ref is the lambda's own parameter, so nothing outside
            // is changed.
            traverseUpdateInfos((dui, ds) => count += this.getUpdateEntries(dui, ref ds).Count(), null, false);
            return count;
        }

        public void UpdateDatasets()
        {
            // This counting pass reads every dataset file once before the update pass reads them
            // all again.
            totalEntryCount = CountUpdateInfoEntries();
            // Returns null when another DatasetUpdate critical task is pending; the update still
            // proceeds, and closeCriticalTask then receives null.
            LxId criticalTaskId = startCriticalTask(DatasetUpdater.GetDatasetRequirements());
            setProgress(0);
            bool success = false;

            try
            {
                // Uses the default filtered list, with the LastChange check active.
                traverseUpdateInfos((dui, ds) => updateDataset(dui, ds));
                success = true;
            }
            catch (Exception e)
            {
                throw new Exception("UpdateDatasets() gescheitert", e);
            }
            finally
            {
                // The task is closed with success false when the update throws.
                closeCriticalTask(criticalTaskId, success);
            }
        }

        private IEnumerable<UpdateEntry> getUpdateEntries(DatasetUpdateInfo updateInfo, ref InstalledDataset installedDataset)
        {
            // If the caller supplies a dataset, its Id is used; otherwise the stored record is
            // looked up by the update info's name, and a new record with a fresh Id is created
            // when none exists.
            LxId installedDatasetId = installedDataset?.Id ?? objectPersistence.GetBaseObjectList<InstalledDataset>(x => x.DatasetName == updateInfo.Name).FirstOrDefault();
            if (installedDataset == null)
            {
                if (installedDatasetId != null)
                    installedDataset = objectPersistence.GetSimpleObject<InstalledDataset>(installedDatasetId);
                else
                    installedDataset = new InstalledDataset
                    {
                        Id = LxId.NewInstance(),
                        DatasetName = updateInfo.Name
                    };
            }

            // Copied into a local because a ref parameter cannot be captured by the lambda below.
            InstalledDataset ids = installedDataset;
            // The filter is lazy and strictly newer. Example: with installed LastChange 10:00 and
            // entries at 09:00, 10:00 and 11:00, only the 11:00 entry is returned. A null
            // LastChange returns all entries.
            var entriesToUpdate = ids.LastChange == null
                ? updateInfo.Entries.AsEnumerable()
                : updateInfo.Entries.Where(uent => uent.LastChange > ids.LastChange);
            return entriesToUpdate;
        }
        private void updateDataset(DatasetUpdateInfo updateInfo, InstalledDataset installedDataset)
        {
            var entriesToUpdate = getUpdateEntries(updateInfo, ref installedDataset);
            // A dataset with no LastChange has never been imported, which selects the
            // InsertDataset commit kind and the insert-first strategy below.
            bool agressive = installedDataset.LastChange == null;
            bool isTransaction;


            LxModelMapper mapper = Model.Instance.GetMapper(typeof(LxObject));

            KindOfCommit saveType = agressive ? KindOfCommit.InsertDataset : KindOfCommit.UpdateDataset;


            //stop indexes, time consuming
            List<string> tableIndexesStopped = null;
            // Table names come from the first pending entry only. When no entry is pending,
            // indexes are neither stopped nor resumed.
            var test = entriesToUpdate.FirstOrDefault();
            if (test != null)
            {
                tableIndexesStopped = test.TableInfos.Select(ti => ti.TableName).ToList();
            }

            if (tableIndexesStopped != null)
            {
                // Commit and rollback happen only when BeginTransaction reported isTransaction as
                // true.
                objectPersistence.BeginTransaction(out isTransaction);
                try
                {

                    foreach (string tableName in tableIndexesStopped)
                    {
                        objectPersistence.Updater.StopIndexes(tableName);
                    }
                    if (isTransaction)
                        objectPersistence.CommitTransaction();
                }
                catch (Exception e)
                {
                    if (isTransaction)
                        objectPersistence.RollbackTransaction();
                    throw new Exception("StopIndexes failed", e);
                }

            }
            // The import error is held back so the indexes can be resumed before it is rethrown.
            Exception updateError = null;
            objectPersistence.BeginTransaction(out isTransaction);
            try
            {
                // The Default lock is held for the whole write, including the InstalledDataset
                // commit.
                lock (objectPersistence.Locks["Default"])
                {

                    // Enumerates the lazy filter again; each pass re-evaluates it over the
                    // in-memory entries.
                    int count = entriesToUpdate.Count();
                    setMessage(string.Format("{0} aktualisieren ({1} Einträge)...", updateInfo.Name, count));


                    // When the database supports upsert, one call per entry covers both new and
                    // existing rows.
                    if (objectPersistence.DatabaseInfo.SupportsUpdateOrInsert)
                    {
                        //simple, just insert all entries. 
                        foreach (UpdateEntry updateEntry in entriesToUpdate)
                        {
                            objectPersistence.InsertUpdateEntry(updateEntry, true);
                            incProgress();
                        }

                    }
                    else
                    {
                        //insert if agressive, otherwise first update and on failure insert
                        if (agressive)
                        {
                            // Insert is tried first. Any exception from the insert falls back to
                            // updating the same entry, and an exception from that update ends the
                            // loop and rolls back the transaction.
                            foreach (UpdateEntry updateEntry in entriesToUpdate)
                            {
                                try
                                {
                                    objectPersistence.InsertUpdateEntry(updateEntry, updateIfExists: false);
                                }
                                catch
                                {
                                    objectPersistence.UpdateUpdateEntry(updateEntry);
                                }
                                incProgress();
                            }
                        }
                        else
                        {
                            // For datasets imported before, update is tried first and insert is
                            // the fallback.
                            foreach (UpdateEntry updateEntry in entriesToUpdate)
                            {
                                try
                                {
                                    objectPersistence.UpdateUpdateEntry(updateEntry);
                                }
                                catch
                                {
                                    objectPersistence.InsertUpdateEntry(updateEntry, updateIfExists: false);
                                }
                                incProgress();
                            }
                        }
                    }



                    // This value becomes the filter for the next run. Because a .uxd archive
                    // passes the same instance to each of its entries, later entries in that
                    // archive are filtered against it and run in update mode.
                    installedDataset.LastChange = updateInfo.LastChange;
                    installedDataset.SourceLastChange = updateInfo.LastChangeSource;
                    objectPersistence.CommitBaseObject(installedDataset, saveType);

                    if (isTransaction)
                        objectPersistence.CommitTransaction();
                }
            }
            catch (Exception e)
            {
                if (isTransaction)
                    objectPersistence.RollbackTransaction();
                updateError = new Exception("UpdateDataset failed", e);
            }

            // Indexes are resumed on success and on failure; a failed import is rethrown after
            // resuming.
            if (tableIndexesStopped != null)
            {
                // Resuming uses its own transaction, separate from the import transaction.
                objectPersistence.BeginTransaction(out isTransaction);
                try
                {

                    foreach (string tableName in tableIndexesStopped)
                    {
                        objectPersistence.Updater.ResumeIndexes(tableName);
                    }
                    if (isTransaction)
                        objectPersistence.CommitTransaction();
                }
                catch (Exception e)
                {
                    if (isTransaction)
                        objectPersistence.RollbackTransaction();
                    // A resume failure is thrown here, before the stored import error is reached.
                    throw new Exception("ResumeIndexes failed", e);
                }

            }
            if (updateError != null)
                throw updateError;
        }

        /// <summary>
        /// Only one pending DatasetUpdate critical task is started; the VersionName of the
        /// requirements labels it.
        /// </summary>
        private LxId startCriticalTask(DatasetRequirements reqs)
        {
            // only if no other critical datasetupdate task is pending
            if (objectPersistence.ListPendingCriticalTasks("DatasetUpdate", true).Any())
            {
                return null;

            }
            return objectPersistence.StartCriticalTask("DatasetUpdate", reqs.VersionName);
        }

        private bool closeCriticalTask(LxId criticalTaskId, bool success = true, string comment = null)
        {
            return objectPersistence.CloseCriticalTask(criticalTaskId, success, comment);
        }

        /// <summary>
        /// A negative n changes only the message. The position is an integer percentage: with
        /// totalEntryCount 250 and n 100, pos is 100 * 100 / 250 = 40. With a total of 0, the
        /// position is left unchanged.
        /// </summary>
        private void setProgress(int n, string message = null)
        {

            if (n >= 0)
                entriesUpdated = n;

            if (progressBar != null)
            {
                if (totalEntryCount > 0 && n >= 0)
                {
                    // Max and Pos are written only when they differ from the current value.
                    if (progressBar.Max != 100)
                        progressBar.Max = 100;
                    int pos = n * 100 / totalEntryCount;
                    if (progressBar.Pos != pos)
                        progressBar.Pos = pos;

                }
                if (message != null && progressBar.Text != message)
                    progressBar.Text = message;
            }


        }
        private void setMessage(string message)
        {
            setProgress(-1, message);
        }
        private void incProgress(int by = 1)
        {
            // Advances from the stored count, so progress keeps adding up across all datasets of
            // one run.
            setProgress(entriesUpdated + by, null);
        }
    }
}
