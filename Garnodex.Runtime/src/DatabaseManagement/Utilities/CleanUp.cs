/*
 * Removes leftover data from a database in one of two ways. After the user confirms, the
 * synchronous path only writes a maintenance file holding a cleanup entry for the given
 * connection. The asynchronous path opens the database through a disposable composition and reads
 * its doc store settings to choose the store connection and file handler. It then returns an
 * unstarted task that permanently deletes objects marked deleted, doc store files whose owning
 * object no longer exists, and old revisions, reporting through the progress bar. The task's
 * finally block disposes the object access and the composition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;

namespace Garnodex.DatabaseManagement.Utilities
{
    public static class CleanUp
    {
        /// <summary>
        /// Binds the settings to the given database before registering them, so values are read
        /// from that database. Registering the three doc store settings supplies their defaults
        /// when the database holds no value: Combined mode, a DocStore folder under the app data
        /// directory, and a null connection string.
        /// </summary>
        static ISettings GetSettings(IObjectAccess objectAccess)
        {
            var settings = LxApp.Instance.Composition.GetExportedValue<ISettings>();
            settings.SetObjectAccess(objectAccess);
            settings.Register<int>(new SettingDefinition<int>(GarnodexBaseConsts.DocStoreModeSi, GarnodexRes.DocStoreMode, (int)DocStoreMode.Combined, false, false, typeof(DocStoreMode), GarnodexConsts.DocStoreSettingsGroupId, SettingsScopes.Local, typeof(GarnodexRes), "HelpDocStoreActiveText", "HelpDocStoreActiveUri"));
            settings.Register<string>(new SettingDefinition<string>(GarnodexBaseConsts.FileBasedDocStorePathSi, GarnodexRes.FileBasedDocStorePathSetting, false, System.IO.Path.Combine(LxApp.Instance.AppDataDir, "DocStore"), GarnodexConsts.DocStoreSettingsGroupId, SettingsScopes.Local, typeof(GarnodexRes), "HelpDocStorePathText", "HelpDocStorePathUri"));
            settings.Register<string>(new SettingDefinition<string>(GarnodexConsts.DocStoreConnectionStringSi, GarnodexRes.DocStoreConnectionStringSetting, true, null, GarnodexConsts.DocStoreSettingsGroupId, SettingsScopes.Local));
            return settings;
        }

        /// <summary>
        /// Cleans nothing itself. On any answer other than Yes it returns false and leaves
        /// maintenanceFile null. On Yes it stores a single CleanUpDatabase entry for the connection
        /// in a new maintenance file, returns that file's path through maintenanceFile, shows a
        /// warning and returns true.
        /// </summary>
        public static bool CleanUpDatabase(string connectionString, string providerName, out string maintenanceFile)
        {
            maintenanceFile = null;
            if (LxApp.Instance.UserInteraction.ShowMessageBox("Sind Sie sicher das Sie Datenbank bereinigen wollen?", "Datanbankbereiningung", MessageBoxButton.YesNo, LxMessageBoxImage.Question) != MessageBoxResult.Yes)
                return false;

            CleanUpDatabase cleanPreviousData = new CleanUpDatabase { ConnectionString = connectionString, ProviderName = providerName };
            DatabaseMaintenance databaseMaintenance = new DatabaseMaintenance();
            databaseMaintenance.Entries.Add(cleanPreviousData);
            maintenanceFile = Maintenance.CreateMaintenanceFile(databaseMaintenance);
          
            LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.DbSettingsMode);
         
            return true;
        }

        /// <summary>
        /// The returned task is created but not started, so the caller must start it. The progress
        /// bar is reset and the database, store and settings are opened here on the calling thread,
        /// before the task exists.
        /// </summary>
        public static System.Threading.Tasks.Task CleanUpDatabaseAsync(string connectionString, string providerName, IProgressBar pgb)
        {
            pgb.IsIndeterminate = false;
            pgb.Max = 100;
            pgb.Pos = 0;

            // The container and op are disposed only in the task's finally block, so they stay
            // open until the task body ends.
            var container = LxApp.Instance.Composition.GetDisposableComposition();
            var op = container.GetExportedValue<IObjectAccess>();
            op.Initialize(connectionString, providerName);

            var dsp = container.GetExportedValue<IDocStoreAccess>();

            #region DocStoreMode, Documentenspeicherort, ConnectionString

            var settings = GetSettings(op);
            var docStoreMode = settings.GetValue<DocStoreMode>(GarnodexBaseConsts.DocStoreModeSi);
            var storeConnectionString = settings.GetValue<string>(GarnodexConsts.DocStoreConnectionStringSi);
            var fileBasedDocStorePath = settings.GetValue<string>(GarnodexBaseConsts.FileBasedDocStorePathSi);

            // Only the External mode uses its own store connection string; every other mode
            // keeps doc store data in the main database.
            if (docStoreMode == DocStoreMode.External)
                dsp.Initialize(storeConnectionString, providerName);
            else
                // transaction intern
                dsp.Initialize(connectionString, providerName);

            ILxFileHandler fileHandler;
            // Only FileBased keeps file contents on disk, so only that handler has a path
            // whose files must be removed too.
            if (docStoreMode != DocStoreMode.FileBased)
                fileHandler = new LxDatabaseFileHandler(dsp, LxApp.Instance.TempDir);
            else
                fileHandler = new LxLocalFileHandler(dsp, fileBasedDocStorePath,  LxApp.Instance.TempDir);
            #endregion

            return new System.Threading.Tasks.Task(() =>
                {
                    try
                    {
                        pgb.Text = "Als gelöscht makierte Objekte werden entgültig gelöscht";
                        // The ids are put into a list first so that their count can set the
                        // progress maximum before any delete.
                        var idList = op.GetIdList<LxObject>(null, a => a.ObjectState == ObjectState.Deleted || a.ObjectState == ObjectState.DeletedRevocable, null, null).ToList();

                        pgb.Max = idList.Count;
                        foreach (var lxId in idList)
                        {
                            // A failing delete is caught and ignored, so the remaining ids are
                            // still processed and the position advances either way.
                            try
                            {
                                op.DeleteObjectIrrevocably(lxId, DependentObjects.DefaultValue);
                            }
                            catch(Exception)
                            {}

                            pgb.Pos++;
                            // The progress text is refreshed every 100 items, at positions 100,
                            // 200 and so on, not after each delete.
                            if (pgb.Pos % 100 == 0)
                                pgb.Text = string.Format("Als gelöscht makierte Objekte werden entgültig gelöscht ({0}/{1})", pgb.Pos, pgb.Max);
                        }

                        pgb.Pos = 0;
                        pgb.IsIndeterminate = true;
                        pgb.Text = "Dateien zum löschen werden ermittelt";

                        var idlistDocStore = new List<LxId>();
                        // Scans every doc store file. A file is selected only when its name parses
                        // as a Guid and no object with that id exists, so names that are not Guids
                        // are never selected.
                        foreach (var fileId in dsp.GetLxDocStoreFileIdList(null, a => true, null, null))
                        {
                            using (var docStoreFile = dsp.GetLxDocStoreFileMeta(fileId))
                            {
                                // as soon as there is a attached document metadata, there must be also the document
                                if (Guid.TryParse(docStoreFile.Filename, out var objId) && !op.ExistsObject(objId))
                                    idlistDocStore.Add(fileId);
                            }
                        }

                        pgb.Max = idlistDocStore.Count;
                        pgb.IsIndeterminate = false;
                        pgb.Text = "Dateien werden gelöscht";

                        foreach (var lxId in idlistDocStore)
                        {
                            dsp.DeleteLxDocStoreFile(lxId);

                            // With the local handler the deleted entry's file is also removed from
                            // disk, and a file that is already missing is skipped without error.
                            if (fileHandler is LxLocalFileHandler localFileHandler)
                            {
                                string filePath = localFileHandler.GetFilePathInFileBasedDocStore(lxId);

                                if (System.IO.File.Exists(filePath))
                                    System.IO.File.Delete(filePath);
                            }

                            pgb.Pos++;
                            if (pgb.Pos % 100 == 0)
                                pgb.Text = string.Format("Dateien werden gelöscht ({0}/{1})", pgb.Pos, pgb.Max);
                        }

                        pgb.Pos = 0;
                        pgb.IsIndeterminate = true;
                        pgb.Text = "Revisionen zum löschen werden ermittelt";

                        // Counts down from the oldest cutoff, because the range holds one value
                        // per year elapsed since a fixed base year and is then reversed. With
                        // three values, idxYears is 3, 2, 1, so revisions older than three years
                        // are deleted first, then two, then one. Each pass finds only what the
                        // older passes left.
                        foreach (var idxYears in Enumerable.Range(1, DateTime.Now.Year - 2011).Reverse())
                        {
                            // revisions older than the given number of years
                            var dt = DateTime.Now.AddYears(-idxYears);

                            var revisionList = op.GetRevisions(null, null, dt).ToList();

                            pgb.Max = revisionList.Count;
                            pgb.IsIndeterminate = false;
                            pgb.Text = "Revisionen werden gelöscht";
                            // The callback receives the current index, which becomes the bar
                            // position for this pass.
                            op.DeleteRevisions(revisionList, index =>
                            {
                                pgb.Pos = index;

                                if (pgb.Pos % 100 == 0)
                                    pgb.Text = string.Format("Revisionen zum löschen werden ermittelt ({0}/{1})", pgb.Pos, pgb.Max);
                            });
                        }
                    }
                    catch(Exception e)
                    {
                        // An exception that escapes a phase stops the remaining phases and is
                        // shown to the user, and the task then ends normally instead of faulting.
                        LxApp.Instance.UserInteraction.ShowErrorBox(e);
                    }
                    finally
                    {
                        if (op is IDisposable disposable)
                            disposable.Dispose();

                        container?.Dispose();
                    }
                });
        }
    }
}
