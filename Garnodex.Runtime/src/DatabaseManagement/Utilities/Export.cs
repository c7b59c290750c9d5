/*
 * Writes the whole database to one XML file and reads such a file back in; document-store files
 * are copied to a sibling "_Docs" folder. Export walks every exportable mapped type, reaches its
 * methods by reflection, and writes each object between StartObject/EndObject comment markers.
 * Import reads the file twice: once to count the markers, then to deserialize each block. It
 * protects built-in users and groups and renames imported ones whose names clash. Both directions
 * run on a background Task whose continuation reports to the user on the dispatcher. The import
 * also re-stores the target's document-store settings, since imported objects may replace them.
 */
using Garnodex.Base.Users;
using Garnodex.DbPersistence;

using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Xml;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using Garnodex.Base;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Resources;
using Garnodex.Resources;
using Newtonsoft.Json;

namespace Garnodex.DatabaseManagement.Utilities
{
    /// <summary>
    /// Stateless helpers for backing up and restoring a database. Every call builds and disposes
    /// its own composition and object access unless that access is the application's shared one.
    /// </summary>
    public static class Export
    {
        /// <summary>
        /// XML character references for U+0000 and U+0002. XML 1.0 forbids both characters even
        /// when written as references, so ReplaceInvalidChars turns them into a space before
        /// deserializing.
        /// </summary>
        private const string _NullChar = "&#x0;";
        private const string _InvalidChar1 = "&#x2;";
        private const string _WhiteSpace = " ";

        /// <summary>
        /// Asks for a target file, then runs ExportDatabase on a new Task and reports through
        /// ExportDatabaseFinished. metaOnly is passed on to the type filter and drops types marked
        /// with NonMetaDataAttribute.
        /// </summary>
        public static void BackupDatabaseXml(string connectionString, string providerName, bool metaOnly)
        {
            var fileName = String.Empty;
            bool? resDlg = IOHelper.ShowSaveFileDialog(ref fileName, FileDialogFilters.GetFilter(FileTypes.Xml, true));
            // A null or false dialog result means the user cancelled, so nothing is created or
            // started.
            if (resDlg == null || resDlg.Value == false)
            {
                return;
            }

            var pgb = LxApp.Instance.ProgressInformation.CreateProgressBar();
            pgb.Text = GarnodexRes.Export;
            // The bar stays indeterminate until ExportDatabase has counted the objects and
            // switches it to a 0–100 scale.
            pgb.IsIndeterminate = true;

            pgb.ShowModal();

            int exportedObjectsCount = 0;
            List<BackupError> backupErrors = new List<BackupError>();
            // The lambda captures exportedObjectsCount, so the ref argument writes into that
            // captured variable. The continuation's lambda captures the same variable and reads
            // the final count after the task ends.
            Task backgroundTask = new Task(() => ExportDatabase(fileName, connectionString, providerName, pgb, ref exportedObjectsCount, backupErrors, metaOnly));

            // ContinueWith with default options runs after the task whether it completed or
            // faulted, so ExportDatabaseFinished always closes the bar and reports.
            backgroundTask.ContinueWith(t => ExportDatabaseFinished(t, pgb, exportedObjectsCount, backupErrors, fileName));

            backgroundTask.Start();
        }

        /// <summary>
        /// Runs after the export task and marshals its work through InvokeOnDispatcher, because the
        /// progress bar and message boxes are touched from there. It writes collected per-object
        /// errors, then shows either the task's failure or the exported count.
        /// </summary>
        private static void ExportDatabaseFinished(Task task, IProgressBar pgb, int exportedObjectsCount, List<BackupError> backupErrors, string filename)
        {
            InvokeOnDispatcher.Invoke(() =>
            {
                pgb?.Close();


                if (backupErrors?.Count > 0)
                {
                    // The error log sits beside the export file and is always named errors.json,
                    // so a later export to the same folder overwrites it. Each entry holds the
                    // exception and the id of the object that failed.
                    File.WriteAllText($"{Path.Combine(Path.GetDirectoryName(filename), "errors.json")}",
                        JsonConvert.SerializeObject(backupErrors), System.Text.Encoding.UTF8);
                }

                if (task.Exception != null)
                {
                    // A faulted Task reports an AggregateException, so its first inner exception
                    // is unwrapped to show the real cause.
                    Exception exception = task.Exception;
                    if (exception.InnerException != null)
                        exception = exception.InnerException;

                    LxApp.Instance.UserInteraction.ShowErrorBox(exception);
                }
                else
                {
                    LxApp.Instance.UserInteraction.ShowMessageBox(string.Format("Es wurden {0} Objekte exportiert!", exportedObjectsCount));
                }
            });
        }


        /// <summary>
        /// Filters the mapped types, counts their objects for the progress bar, then streams each
        /// object's XML into fileName inside an &lt;ExportedData&gt; root. Per-object failures of
        /// full objects are collected in backupErrors instead of ending the run. A failure outside
        /// that per-object try faults the task.
        /// </summary>
        private static void ExportDatabase(string fileName, string connectionString, string providerName, IProgressBar pgb, ref int exportedObjectsCount, List<BackupError> backupErrors, bool metaOnly)
        {
            // Decides per type whether it is written. It is used both on the mapper types and
            // again on each loaded object's runtime type, so a concrete object whose class is
            // filtered out is skipped even when listed under an exportable mapper.
            bool TypeCanBeExported(Type type)
            {
                // excluded these 2 types because they are not visible in GUI anyway
                if (type.Name == nameof(LxVersion) || type.Name == nameof(LxModule))
                {
                    return false;
                }


                // Sub-objects, abstract types and the LxObject base itself are never exported as
                // standalone entries.
                if (typeof(LxSubObject).IsAssignableFrom(type) || type.IsAbstract || type == typeof(LxObject))
                {
                    return false;
                }

                // there are two export modes with meta-only and global data
                if (!metaOnly)
                {
                    return true;
                }

                // The inherit flag makes a NonMetaDataAttribute on any base class also exclude
                // derived types in meta-only mode.
                var attributes = type.GetCustomAttributes(typeof(NonMetaDataAttribute), true);
                if (attributes.Count(  ) > 0)
                    return false;

                return true;
            }



            var disposableComposition = LxApp.Instance.Composition.GetDisposableComposition();
            var objectAccess = disposableComposition.GetExportedValue<IObjectAccess>();
            // The object access is initialized with the given connection rather than the
            // application's current one, so any database can be exported.
            objectAccess.Initialize(connectionString, providerName);
            var docStoreAccess = disposableComposition.GetExportedValue<IDocStoreAccess>();

            var settings = GetSettings(objectAccess);
            List<Type> exportedObjectTypes = new List<Type>();
            // The document-store settings are read from the database being exported, with defaults
            // from GetSettings when they are unset.
            DocStoreMode docStoreMode = settings.GetValue<DocStoreMode>(GarnodexBaseConsts.DocStoreModeSi);

            ILxFileHandler fileHandler;
            // Only External mode keeps documents in a separate database with its own connection
            // string. Combined and FileBased use the main connection for the document-store
            // access.
            if (docStoreMode == DocStoreMode.External)
            {
                string conStr = settings.GetValue<string>(GarnodexConsts.DocStoreConnectionStringSi);
                docStoreAccess.Initialize(conStr, providerName);
            }
            else
            {
                docStoreAccess.Initialize(connectionString, providerName);
            }

            // FileBased mode reads file contents from a folder path setting. The other modes read
            // them through the document-store database.
            if (docStoreMode != DocStoreMode.FileBased)
            {
                fileHandler = new LxDatabaseFileHandler(docStoreAccess, LxApp.Instance.TempDir);
            }
            else
            {
                string path = settings.GetValue<string>(GarnodexBaseConsts.FileBasedDocStorePathSi);
                fileHandler = new LxLocalFileHandler(docStoreAccess, path, LxApp.Instance.TempDir);
            }


            foreach (BaseObjectMapper mapper in Model.Instance.GetBaseMappers())
            {
                if (TypeCanBeExported(mapper.ObjectType))
                {
                    exportedObjectTypes.Add(mapper.ObjectType);
                }
            }

            // Don't export a simple object from database, the actual data will come from serializing the file associated with the file object
            exportedObjectTypes.Remove(typeof(LxDocStoreFile));

            exportedObjectsCount = 0;

            // FileMode.Create truncates an existing file. FileShare.Read lets others read it while
            // it is being written.
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                // Document files go to "<name>_Docs" next to the XML file. For example,
                // backup/db.xml uses backup/db_Docs.
                string docsBackupDir = GetDocStoreBackupDir(fileName);

                using (var sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                {
                    sw.WriteLine("<ExportedData>");

                    Type objectAccessType = objectAccess.GetType();
                    Int32 objectsMax = 0;
                    // GetCount, GetIdList and GetSimpleObject are generic, so each is looked up
                    // once and closed over each type with MakeGenericMethod.
                    MethodInfo getCountMethodInfo = objectAccessType.GetMethod(nameof(IObjectAccess.GetCount));
                    foreach (Type type in exportedObjectTypes)
                    {
                        MethodInfo getCountGenericInfo = getCountMethodInfo.MakeGenericMethod(type);
                        // Every argument is left null. Reflection passes the default value for
                        // value-type parameters that receive null.
                        object[] parameters = new object[getCountGenericInfo.GetParameters().Length];
                        objectsMax += (Int32) getCountGenericInfo.Invoke(objectAccess, parameters);
                    }

                    // From here the bar shows percent, not object counts, so Pos only changes when
                    // the whole percentage rises.
                    pgb.Max = 100;
                    pgb.Pos = 0;
                    pgb.IsIndeterminate = false;

                    Int32 percentage = 0;
                    Int32 objectsTotalCount = 0;
                    MethodInfo getIdListMethodInfo = objectAccessType.GetMethod(nameof(IObjectAccess.GetIdList));
                    MethodInfo getSimpleObjectMethodInfo = objectAccessType.GetMethod(nameof(IObjectAccess.GetSimpleObject));
                    ParameterInfo[] getSimpleObjectParameterInfo = getSimpleObjectMethodInfo.GetParameters();
                    // Holds the DocStoreIds of files saved to disk while exporting full objects. A
                    // document-store file object is serialized only when its id is in this set.
                    HashSet<LxId> processedDocStoreFiles = new HashSet<LxId>();
                    foreach (Type type in exportedObjectTypes)
                    {
                        MethodInfo getIdListGenericInfo = getIdListMethodInfo.MakeGenericMethod(type);
                        object[] parameters = new object[getIdListGenericInfo.GetParameters().Length];
                        // GetIdList receives the name of the Id member as its first argument; its
                        // other arguments stay at their defaults.
                        parameters[0] = nameof( LxObject.Id);

                        MethodInfo getSimpleObjectGenericInfo = null;

                        // Only LxSimpleObject subclasses are loaded through GetSimpleObject. All
                        // other types go through GetObject in the else branch.
                        if (type.IsSubclassOf(typeof(LxSimpleObject)))
                            getSimpleObjectGenericInfo = getSimpleObjectMethodInfo.MakeGenericMethod(type);

                        var idList = getIdListGenericInfo.Invoke(objectAccess, parameters) as IEnumerable<LxId>;

                        foreach (var id in idList)
                        {
                            string xml = null;

                            if (getSimpleObjectGenericInfo != null)
                            {
                                object[] getSimpleObjectParameters = new object[getSimpleObjectParameterInfo.Length];
                                getSimpleObjectParameters[0] = id;
                                var so = (LxSimpleObject) getSimpleObjectGenericInfo.Invoke(objectAccess, getSimpleObjectParameters);
#pragma warning disable 1690  
                                if (so is LxDocStoreFile docStoreFile)
                                {
                                    // A document-store file entry is written only when an earlier
                                    // full object in this run referenced it. Otherwise nothing is
                                    // written for it. It is disposed in both cases.
                                    if (processedDocStoreFiles.Contains(docStoreFile.Id))
                                    {
                                        xml = objectAccess.SerializeToXmlText(so,
                                            SaveOptions.DisableFormatting);
                                    }

                                    docStoreFile.Dispose();
                                }
#pragma warning restore 1690
                                else
                                {
                                    xml = objectAccess.SerializeToXmlText(so,
                                        SaveOptions.DisableFormatting);
                                }

                                if (string.IsNullOrEmpty(xml))
                                {
                                    string errorMessage = $"Could'nt serialize SimpleObject with ID {id}, type {type}";
                                    if (so == null)
                                        errorMessage += " because it's null";

                                    else
                                        errorMessage += $", SimpleObject: {so}";
                                }
                            }
                            else
                            {
                                LxObject obj = null;
                                try
                                {
                                    // Full objects are loaded by id alone. Any exception while
                                    // loading, serializing or saving their files is caught below
                                    // and logged as a BackupError.
                                    obj = objectAccess.GetObject(id);

                                    if (!TypeCanBeExported(obj.GetType()))
                                    {
                                        continue;
                                    }

                                    xml = objectAccess.SerializeToXmlText(obj, SaveOptions.DisableFormatting);

                                    // Each attached file is written under the docs folder by its
                                    // DocStoreId, creating the nested directories first. Import
                                    // rebuilds the same path with GetDocStoreFilePath.
                                    foreach (var file in obj.LxFiles)
                                    {
                                        var docFilePath = GetDocStoreFilePath(docsBackupDir, file);
                                        var path = Path.GetDirectoryName(docFilePath);

                                        if (!Directory.Exists(path))
                                            Directory.CreateDirectory(path);

                                        fileHandler.SaveDataToDisk(file, docFilePath);

                                        processedDocStoreFiles.Add(file.DocStoreId);
                                    }

                                    if (string.IsNullOrEmpty(xml))
                                    {
                                        string errorMessage = $"Could'nt serialize Object with ID {id}, type {type}";
                                        if (obj == null)
                                            errorMessage += " because it's null";
                                        else
                                            errorMessage += $", Object: {obj}";
                                    }
                                }
                                catch (Exception exception)
                                {
                                    backupErrors.Add(new BackupError
                                    {
                                        Exception = exception,
                                        ObjectId = id
                                    });
                                }
                            }

                            // Objects that produced no XML are not written but still count toward
                            // progress. The markers carry the id's Guid, which import uses to skip
                            // protected ids.
                            if (!string.IsNullOrEmpty(xml))
                            {
                                sw.WriteLine("<!-- StartObject {0} -->", id.Guid);
                                sw.WriteLine(xml);
                                sw.WriteLine("<!-- EndObject {0} -->", id.Guid);
                            }
                            objectsTotalCount++;

                            // Integer percent of objects handled. For example, with objectsMax
                            // 250, the third object gives 300 / 250 = 1, so Pos becomes 1.
                            int newPercentage = (objectsTotalCount * 100) / objectsMax;
                            if (newPercentage > percentage)
                            {
                                percentage = newPercentage;
                                pgb.Pos = percentage;
                            }
                        }
                    }

                    // Copied through the ref parameter into the variable captured by
                    // BackupDatabaseXml, where the continuation reads it.
                    exportedObjectsCount = objectsTotalCount;

                    sw.WriteLine("</ExportedData>");

                    sw.Flush();
                }

                fs.Close();
            }

            // The application's own object access is left open because other code still uses it.
            // Only a separately created one is disposed here.
            if (LxApp.Instance.ObjectAccess != objectAccess)
                (objectAccess as IDisposable)?.Dispose();

            disposableComposition?.Dispose();
            objectAccess = null;
        }

        /// <summary>
        /// Converts an <see cref="LxFile"/>s <see cref="LxFile.DocStoreId"/> to a relative file path
        /// </summary>
        /// <param name="documentsDir"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        private static string GetDocStoreFilePath(string documentsDir, LxFile file)
        {
            // Format "N" gives 32 hex digits without hyphens. The first three pairs become nested
            // folders, so an id starting 3f2a9c is stored as <dir>/3f/2a/9c/3f2a9c….bin.
            string idString = file.DocStoreId.Guid.ToString("N");

            return Path.Combine(documentsDir,
                                idString.Substring(0, 2),
                                idString.Substring(2, 2),
                                idString.Substring(4, 2),
                                idString + ".bin");
        }

        /// <summary>
        /// Returns a backup directory for Document Store files from a global backup directory - usually used for XML and SQL backups
        /// </summary>
        /// <param name="backupFileName"></param>
        /// <returns></returns>
        private static string GetDocStoreBackupDir(string backupFileName)
        {
            // Takes the file name without its extension plus "_Docs" in the same directory as the
            // backup file.
            return Path.Combine(Path.GetDirectoryName(backupFileName), Path.GetFileNameWithoutExtension(backupFileName) + "_Docs");
        }

        private static DataBaseMergeMethod BoolToMergeMethod(bool overwrite)
        {
            if (overwrite)
                return DataBaseMergeMethod.Overwrite;
            return DataBaseMergeMethod.Keep;
        }

        /// <summary>
        /// Does not import anything itself. It asks for a file and the merge options, records them
        /// as an ImportDatabase entry in a new maintenance file, and returns that file's path
        /// through maintenanceFile. It returns false and leaves maintenanceFile null when either
        /// dialog is cancelled.
        /// </summary>
        public static bool RestoreDatabaseXml(string connectionString, string tablePrefix, string providerName, out string maintenanceFile)
        {
            var fileName = String.Empty;
            maintenanceFile = null;
            bool? resDlg = IOHelper.ShowOpenFileDialog(ref fileName, FileDialogFilters.GetFilter(FileTypes.Xml, true), null, null, ".xml", true, true);
            if (resDlg == null || resDlg.Value == false)
            {
                return false;
            }

            var dialogVm = StandardDialogVm.CreateDialog<ImportDialogView, ImportDialogViewModel>();
            var res = dialogVm.ShowDialog();

            // A dialog result of null or false cancels the restore.
            if (res != true)
                return false;

            var vm = dialogVm.PageVm as ImportDialogViewModel;

            // Each checkbox becomes Overwrite when checked and Keep otherwise. These are stored as
            // ints in the maintenance entry, and SkipObjectById later compares them with Keep.
            ImportDatabase importDb = new ImportDatabase
            {
                ConnectionString = connectionString,
                ProviderName = providerName,
                TablePrefix = tablePrefix,
                ExportFilePath = fileName,
                AdminUserMerge = (int) BoolToMergeMethod(vm.AdminOverwrite),
                DataBaseUserMerge = (int) BoolToMergeMethod(vm.DatabaseOverwrite),
                AdminGroupMerge = (int) BoolToMergeMethod(vm.AdminGroupOverwrite),
                ManagerGroupMerge = (int) BoolToMergeMethod(vm.ManagerGroupOverwrite),
                UserGroupMerge = (int) BoolToMergeMethod(vm.UsersGroupOverwrite),
                GuestGroupMerge = (int) BoolToMergeMethod(vm.GuestGroupOverwrite),
                AlwaysAppendSuffix = vm.AlwaysAppendSuffix,
                Suffix = vm.Suffix
            };


            var maintenanceData = new DatabaseMaintenance();
            maintenanceData.Entries.Add(importDb);
            maintenanceFile = Maintenance.CreateMaintenanceFile(maintenanceData);
            LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.DbSettingsMode);
            return true;
        }

        /// <summary>
        /// Returns a Task that is not started. The caller must Start it. The continuation is
        /// attached first, so ImportDatabaseFinished runs once the import ends or faults.
        /// </summary>
        public static Task ImportDatabaseAsync(string fileName, string connectionString, string tablePrefix, string providerName,
            IProgressBar pgb, ImportDatabaseInfos infos)
        {
            var backgroundTask = new Task(() => ImportDatabase(fileName, connectionString, tablePrefix, providerName, pgb, infos));

            backgroundTask.ContinueWith(t => ImportDatabaseFinished(t, pgb, infos));

            return backgroundTask;
        }

        /// <summary>
        /// Closes the bar and reports on the dispatcher. A failed task shows only its error.
        /// Otherwise it shows up to three warnings from the counters in infos, followed by the
        /// imported count.
        /// </summary>
        private static void ImportDatabaseFinished(Task task, IProgressBar pgb, ImportDatabaseInfos infos)
        {
            InvokeOnDispatcher.Invoke(() =>
            {
                pgb.Close();

                if (task.Exception != null)
                {
                    Exception exception = task.Exception;
                    if (exception.InnerException != null)
                        exception = exception.InnerException;

                    LxApp.Instance.UserInteraction.ShowErrorBox(exception);
                }
                else
                {
                    // Show summary message
                    if (infos.ExceptionsCount > 0)
                        LxApp.Instance.UserInteraction.ShowErrorBox(string.Format("Beim Import von {0} Objekt(en) traten Ausnahmefehler auf (siehe Exception-Files)", infos.ExceptionsCount), null, "Fehler", LxMessageBoxImage.Error);

                    if (infos.FailedObjectsCount > 0)
                        LxApp.Instance.UserInteraction.ShowMessageBox(string.Format("Es konnte(n) {0} Objekt(e) nicht importiert werden!", infos.FailedObjectsCount), "Warnung", MessageBoxButton.OK, LxMessageBoxImage.Warning);

                    // Root tags of XML blocks that deserialized to null, listed once each, so the
                    // user can see which object types the target does not know.
                    if (infos.FailedRootTags.Count > 0)
                        LxApp.Instance.UserInteraction.ShowWarningBox("Folgende Objekt-Typen wurden nicht gefunden, vermutlich wurden die dazugehörigen Module nicht installiert:" +
                                                                      "\r\n" + string.Join("\r\n", infos.FailedRootTags));

                    LxApp.Instance.UserInteraction.ShowMessageBox(string.Format("Es wurde(n) {0} Objekt(e) importiert!", infos.ImportedObjectsCount), "Info", MessageBoxButton.OK, LxMessageBoxImage.Information);
                }
            });
        }

        /// <summary>
        /// parses id String to guid and checks, if it matches with static id's (which can be import protected)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static bool SkipObjectById(string id, ImportDatabaseInfos infos, Dictionary<Guid, string> userHashSet, Dictionary<Guid, string> groupHashSet)
        {
            // Guid.Parse throws on a malformed marker id. Because the call sits outside the
            // per-object try in ImportDatabase, such a marker faults the whole import task.
            var guid = Guid.Parse(id);
            // An object is skipped only when it is one of the built-in users or groups, its merge
            // method is Keep and the id already exists in the target. The system user and system
            // group always use Keep, so they are never replaced when present.
            return
            MatchesStaticId(guid, GarnodexBaseConsts.AdminUserId, infos.AdminUserMerge, userHashSet) ||
            MatchesStaticId(guid, GarnodexBaseConsts.DatabaseUserId, infos.DataBaseUserMerge, userHashSet) ||
            MatchesStaticId(guid, GarnodexBaseConsts.SystemUserId, DataBaseMergeMethod.Keep, userHashSet) ||
            MatchesStaticId(guid, GarnodexBaseConsts.SystemGroupId, DataBaseMergeMethod.Keep, groupHashSet) ||
            MatchesStaticId(guid, GarnodexBaseConsts.GuestGroupId, infos.GuestGroupMerge, groupHashSet) ||
            MatchesStaticId(guid, GarnodexBaseConsts.AdminGroupId, infos.AdminGroupMerge, groupHashSet) ||
            MatchesStaticId(guid, GarnodexBaseConsts.UserGroupId, infos.UserGroupMerge, groupHashSet) ||
            MatchesStaticId(guid, GarnodexBaseConsts.ManagerGroupId, infos.ManagerGroupMerge, groupHashSet);
        }

        private static bool MatchesStaticId(Guid id, Guid staticId, DataBaseMergeMethod method, Dictionary<Guid, string> hastSet)
        {
            // All three conditions must hold. For example, the admin group with AdminGroupMerge
            // set to Overwrite is imported even when it exists.
            return staticId == id && method == DataBaseMergeMethod.Keep && hastSet.ContainsKey(staticId);
        }

        private static bool IsStaticGroup(Guid id)
        {
            return id == GarnodexBaseConsts.AdminGroupId ||
                   id == GarnodexBaseConsts.ManagerGroupId ||
                   id == GarnodexBaseConsts.GuestGroupId ||
                   id == GarnodexBaseConsts.UserGroupId ||
                   id == GarnodexBaseConsts.SystemGroupId;
        }

        private static bool IsStaticUser(Guid id)
        {
            return id == GarnodexBaseConsts.AdminUserId ||
                   id == GarnodexBaseConsts.DatabaseUserId ||
                   id == GarnodexBaseConsts.SystemUserId;
        }

        /// <summary>
        /// Renames imported users and groups whose names would clash, using dictionaries built from
        /// the target before the import began. Built-in ids are never renamed. An object whose id
        /// already exists in the target keeps its name, because it updates that existing object.
        /// </summary>
        private static void AppendImportSuffix(LxObject lxObject, ImportDatabaseInfos infos, Dictionary<Guid, string> userHashSet, Dictionary<Guid, string> groupHashSet)
        {
            var user = lxObject as User;
            var userGroup = lxObject as UserGroup;

            if (user != null && IsStaticUser(user.Id.Guid) == false)
            {
                // The suffix is added when the name is already taken by a target user or
                // AlwaysAppendSuffix is set. For example, a new group "Sales" with suffix "_imp"
                // becomes "Sales_imp" when the target already has a "Sales" under another id.
                if (userHashSet.ContainsValue(user.Name) || infos.AlwaysAppendSuffix)
                {
                    if (!userHashSet.ContainsKey(user.Id.Guid))
                        user.Name += infos.Suffix;
                }
            }

            if (userGroup != null && IsStaticGroup(userGroup.Id.Guid) == false)
            {
                if (groupHashSet.ContainsValue(userGroup.Name) || infos.AlwaysAppendSuffix)
                {
                    if (!groupHashSet.ContainsKey(userGroup.Id.Guid))
                        userGroup.Name += infos.Suffix;
                }
            }
        }

        /// <summary>
        /// Definitions are registered before any value is read, as the program registers them (computer
        /// settings), so unset settings fall back to its defaults: Combined, and the DocStore folder under AppDataDir.
        /// </summary>
        private static ISettings GetSettings(IObjectAccess objectAccess)
        {
            // The settings instance comes from the application composition but is pointed at the
            // given object access, so values are read from and written to that database.
            var settings = LxApp.Instance.Composition.GetExportedValue<ISettings>();
            settings.SetObjectAccess(objectAccess);

            var defaultPath = Path.Combine(LxApp.Instance.AppDataDir, "DocStore");

            settings.Register(new SettingDefinition<int>(
                GarnodexBaseConsts.DocStoreModeSi,
                GarnodexRes.DocStoreMode,
                (int) DocStoreMode.Combined,
                false, false,
                typeof(DocStoreMode),
                GarnodexConsts.DocStoreSettingsGroupId,
                SettingsScopes.Computer,
                typeof(GarnodexRes), "HelpDocStoreActiveText", "HelpDocStoreActiveUri"));

            settings.Register(new SettingDefinition<string>(
                              GarnodexBaseConsts.FileBasedDocStorePathSi,
                              GarnodexRes.FileBasedDocStorePathSetting, false,
                              defaultPath,
                              GarnodexConsts.DocStoreSettingsGroupId,
                              SettingsScopes.Computer, helpResourceType: typeof(GarnodexRes), helpResourceNameText: "HelpDocStorePathText", helpResourceNameUri: "HelpDocStorePathUri"));

            settings.Register(new SettingDefinition<string>(GarnodexConsts.DocStoreConnectionStringSi,
                                                            GarnodexRes.DocStoreConnectionStringSetting, true,
                                                            null,
                                                            GarnodexConsts.DocStoreSettingsGroupId,
                                                            SettingsScopes.Computer));

            return settings;
        }

        private static StringBuilder ReplaceInvalidChars(StringBuilder xml)
        {
            // StringBuilder.Replace changes the builder in place and returns it, so the caller's
            // buffer is the same object afterwards. A null builder gives null.
            return xml?.Replace(_NullChar, _WhiteSpace)?.Replace(_InvalidChar1, _WhiteSpace);
        }

        /// <summary>
        /// Reads an export file produced by ExportDatabase into the target database. Each marker
        /// block is deserialized and committed on its own, and per-object failures are counted in
        /// infos rather than stopping the run. Afterwards the target's document-store settings are
        /// written back and the database user is committed again.
        /// </summary>
        private static void ImportDatabase(string fileName, string connectionString, string tablePrefix, string providerName, IProgressBar pgb, ImportDatabaseInfos infos)
        {
            // Model.TablePrefix is shared model state, so a non-empty prefix changes table names
            // for everything after this call.
            if (!string.IsNullOrEmpty(tablePrefix))
                Model.TablePrefix = tablePrefix;

            var disposableComposition = LxApp.Instance.Composition.GetDisposableComposition();
            var objectAccess = disposableComposition.GetExportedValue<IObjectAccess>();
            objectAccess.Initialize(connectionString, providerName);
            // The target's structure is read once before the first commit: reading it opens and closes the
            // connection, which would end that commit's transaction.
            objectAccess.CheckUpdate(new List<string>());

            var docStoreAccess = disposableComposition.GetExportedValue<IDocStoreAccess>();

            var settings = GetSettings(objectAccess);
            // The document-store settings are read from the target before any object is imported,
            // so they can be written back at the end.
            var conStr = settings.GetValue<string>(GarnodexConsts.DocStoreConnectionStringSi);
            DocStoreMode docStoreMode = settings.GetValue<DocStoreMode>(GarnodexBaseConsts.DocStoreModeSi);
            string dstPath = settings.GetValue<string>(GarnodexBaseConsts.FileBasedDocStorePathSi);
            // The document-store access and file handler are chosen the same way as in the export,
            // but from the target's settings.
            if (docStoreMode == DocStoreMode.External)
            {
                docStoreAccess.Initialize(conStr, providerName);
            }
            else
            {
                docStoreAccess.Initialize(connectionString, providerName);
            }

            ILxFileHandler fileHandler;
            if (docStoreMode != DocStoreMode.FileBased)
            {
                fileHandler = new LxDatabaseFileHandler(docStoreAccess, LxApp.Instance.TempDir);
            }
            else
            {
                fileHandler = new LxLocalFileHandler(docStoreAccess, dstPath, LxApp.Instance.TempDir);
            }

            infos.ImportedObjectsCount = 0;

            // The capture group is greedy, so it keeps any spaces before "-->". The id is
            // therefore trimmed before it is parsed.
            var startObjectRegex = new Regex(@"^\s*<!--\s*StartObject\s+(.+)\s*-->\s*$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            var endObjectRegex = new Regex(@"^\s*<!--\s*EndObject\s+(.+)\s*-->\s*$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            
            StringBuilder buffer = new StringBuilder();

            // save static hashsets to compare ids for later importing
            // its unlikely that someone imports a few hundreds of objects, so we should have enough memory (and performance if we build a hashset instead of performing queries)
            var userHashSet = new Dictionary<Guid, string>();
            // Id-to-name maps of users and groups already in the target. They are filled once
            // before the import and not updated, so SkipObjectById and AppendImportSuffix compare
            // only against pre-existing objects.
            var userGroupHashSet = new Dictionary<Guid, string>();

            // The always-true predicate loads info for every user and group in the target.
            var userInfos =
                objectAccess.GetInfoList<User>(null, x => true);

            var userGroupInfos =
                objectAccess.GetInfoList<UserGroup>(null, x => true);


            foreach (LxObjectInfo userInfo in userInfos)
                userHashSet.Add(userInfo.Id.Guid, userInfo.Name);

            foreach (LxObjectInfo userInfo in userGroupInfos)
                userGroupHashSet.Add(userInfo.Id.Guid, userInfo.Name);

            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                string docStoreBackupDir = GetDocStoreBackupDir(fileName);
                using (var sr = new StreamReader(fs, System.Text.Encoding.UTF8))
                {
                    // The first pass only counts StartObject markers, so progress can be shown as
                    // a percentage in the second pass.
                    int objectsMax = 0;
                    while (!sr.EndOfStream)
                    {
                        var line = sr.ReadLine();
                        if (string.IsNullOrEmpty(line))
                            continue;

                        Match startObjectMatch = startObjectRegex.Match(line);
                        if (startObjectMatch.Success)
                        {
                            objectsMax++;
                        }
                    }

                    pgb.IsIndeterminate = false;
                    pgb.Max = 100;
                    pgb.Pos = 0;

                    // The reader reached the end of the stream in the first pass. Rewinding the
                    // file stream lets the same reader read it again from the start.
                    fs.Position = 0;

                    int percentage = 0;
                    int objectsTotalCount = 0;
                    while (!sr.EndOfStream)
                    {
                        var line = sr.ReadLine();
                        if (string.IsNullOrEmpty(line))
                            continue;
                        Match startObjectMatch = startObjectRegex.Match(line);
                        if (startObjectMatch.Success)
                        {
                            // Skipped protected objects are not counted in progress, so the bar
                            // may finish below 100.
                            if (SkipObjectById(startObjectMatch.Groups[1].Value.Trim(), infos, userHashSet, userGroupHashSet))
                                continue;

                            buffer.Clear();

                            // Collects the lines up to the matching EndObject marker. They are
                            // appended without line breaks, which leaves the single-line XML
                            // written by the export unchanged. A block that has no end marker
                            // before the file ends is neither imported nor counted.
                            while (!sr.EndOfStream)
                            {
                                line = sr.ReadLine();
                                if (!endObjectRegex.IsMatch(line))
                                {
                                    buffer.Append(line);
                                    continue;
                                }

                                try
                                {
                                    buffer = ReplaceInvalidChars(buffer);

                                    // Returns null for XML whose root is not a known type. That
                                    // case is recorded below as a failed root tag instead of
                                    // raising an error.
                                    LxBaseObject obj = objectAccess.DeserializeBaseObjectFromString(buffer.ToString());
                                    var type = obj?.GetType().Name;



                                    if (obj != null)
                                    {
                                        if (obj is LxObject lxObject)
                                        {
                                            AppendImportSuffix(lxObject, infos, userHashSet, userGroupHashSet);
                                            // The object is committed before its files are
                                            // attached, and again afterwards so that whatever
                                            // UpdateFile changed on it is also stored. Its revisions come
                                            // first in the file, and a commit writes nothing for an object
                                            // that matches its newest one, so such an object is inserted here.
                                            if (!objectAccess.Touched(lxObject) && !objectAccess.ExistsBaseObject(lxObject))
                                                objectAccess.CommitBaseObject(lxObject, KindOfCommit.Insert);
                                            // Commits the object with the current revision
                                            // settings before its files are attached.
                                            objectAccess.Commit(lxObject, true, false, false);

                                            foreach (var file in lxObject.LxFiles)
                                            {
                                                var docFilePath = GetDocStoreFilePath(docStoreBackupDir, file);
                                                // Each file's data is read from the "_Docs" folder,
                                                // at the path built the same way as when it was
                                                // saved.
                                                fileHandler.UpdateFile(lxObject, file, docFilePath, false);
                                            }

                                            objectAccess.Commit(lxObject, true, false, false);
                                        }
                                        else
                                        {
                                            // LxVersion and LxModule entries are not written to
                                            // the target, but they still count as imported below.
                                            if (type != nameof(LxVersion) && type != nameof(LxModule))
                                            {
                                                // it exists, save with overwrite option
                                                KindOfCommit comit = objectAccess.ExistsBaseObject(obj) ? KindOfCommit.OverwriteObject : KindOfCommit.NewObject;
                                                objectAccess.CommitBaseObject(obj, comit);
                                            }
                                        }

                                        infos.ImportedObjectsCount++;
                                    }
                                    else
                                    {
                                        // Parsing again only to learn the root element name. If
                                        // even that fails, the object is simply counted as failed.
                                        XName rootName = null;
                                        try
                                        {
                                            XDocument xml = XDocument.Parse(buffer.ToString());
                                            rootName = xml.Root.Name;
                                            if (!infos.FailedRootTags.Contains(rootName))
                                            {
                                                infos.FailedRootTags.Add(rootName);
                                            }
                                        }
                                        catch (Exception)
                                        {

                                        }

                                        infos.FailedObjectsCount++;
                                    }
                                }
                                catch (Exception exception)
                                {
                                    // Any failure inside one block is traced and counted. The loop
                                    // then moves on to the next marker.
                                    LxApp.TraceException(exception);
                                    infos.FailedObjectsCount++;
                                    infos.ExceptionsCount++;
                                }

                                objectsTotalCount++;

                                // objectsMax is at least 1 whenever a block reaches this point,
                                // because its StartObject line was counted in the first pass.
                                int newPercentage = (objectsTotalCount * 100) / objectsMax;
                                if (newPercentage > percentage)
                                {
                                    percentage = newPercentage;
                                    pgb.Pos = percentage;
                                }

                                // Leaves the inner loop after its EndObject marker, so the outer
                                // loop looks for the next StartObject.
                                break;
                            }
                        }
                    }
                }
            }

            // Only an object access created for this import is disposed; the application's shared
            // one stays open.
            if (LxApp.Instance.ObjectAccess != objectAccess)
                (objectAccess as IDisposable)?.Dispose();

            // ensure full utility of the objectAccess (correct database etc.)
            objectAccess = disposableComposition.GetExportedValue<IObjectAccess>();
            // A fresh object access from the same composition is initialized on the target for the
            // final steps.
            objectAccess.Initialize(connectionString, providerName);

            // restore docstore settings
            var restoredSettings = GetSettings(objectAccess);

            // Writes back the mode, path and connection string read before the import. Otherwise
            // imported settings objects could point the target at the source's document store.
            restoredSettings.SetValue(GarnodexBaseConsts.DocStoreModeSi, docStoreMode);
            restoredSettings.SetValue(GarnodexBaseConsts.FileBasedDocStorePathSi, dstPath);
            restoredSettings.SetValue(GarnodexConsts.DocStoreConnectionStringSi, conStr);

            // save current user (restore it in database) --> to prevent system seeing an imported user as current user
            var databaseUser = objectAccess.GetObject<User>(GarnodexBaseConsts.DatabaseUserId);
            // Commits the database user loaded from the target again, after the import has run.
            objectAccess.Commit(databaseUser, true, false, true);

            if (LxApp.Instance.ObjectAccess != objectAccess)
                (objectAccess as IDisposable)?.Dispose();

            // The composition is disposed last, after every object access taken from it is
            // finished.
            disposableComposition?.Dispose();
        }
    }
}
