/*
 * Backs up the main database and an optional document store into one zip archive, and restores
 * from such an archive. BackupDatabaseTaskAsync builds a task that opens its own access object,
 * writes a database dump, an optional document-store dump and a copy of the document-store folder
 * into the temp directory, records them in backup.xml through SaveBackupConfig, and zips the lot.
 * RestoreDatabase only validates a chosen archive against the current settings with
 * LoadBackupConfig and writes a maintenance file holding a RestoreDatabase entry.
 * RestoreDatabaseTaskAsync does the actual work: it unpacks the archive into the temp directory
 * and restores the dumps and files. Backup and restore use the same fixed temp names, so the
 * archive entry names match the paths restore reads back.
 */
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using LxRes = Garnodex.Resources.GarnodexRes;

namespace Garnodex.DatabaseManagement.Utilities
{
    /// <summary>
    /// Used to Backup the database.
    /// </summary>
    public static class Backup
    {
        /// <summary>
        /// Starts the task that does the backup to a given file.
        /// </summary>
        /// <param name="targetPath">The target file.</param>
        /// <param name="op">The database id specifying the backuped database (Main).</param>
        /// <param name="dsp">The second database id for extra providers (DocStore.</param>
        /// <param name="docstorePath">The path of the DocStore files (we cannot get it from dsp, because there it is not known as we get an IDatabaseAccess).</param>
        /// <returns>The Task.</returns>
        public static Task BackupDatabaseTaskAsync(string targetPath, IDatabaseAccess op, IDatabaseAccess dsp, string docstorePath)
        {
            // With no target path, a name is suggested from the database name and the user picks
            // the file; cancelling returns null instead of a task, so callers must handle a null
            // result.
            if (String.IsNullOrEmpty(targetPath))
            {
                // Get Database Name
                var DbName = GetDatabaseName(op.ConnectionString, op.ProviderName);
                string FileName = null;
                var FileExtension = ".lbk";
                if (!String.IsNullOrEmpty(FileExtension))
                {
                    // As many characters as the extension has are cut from the database name
                    // before the timestamp and ".lbk" are added; for example a name "Production"
                    // loses four characters, giving "Produc" plus the "_yyyyMMdd_HHmm" stamp plus
                    // ".lbk".
                    FileName = DbName.Substring(0, DbName.Length - FileExtension.Length) + DateTime.Now.ToString("_yyyyMMdd_HHmm") + ".lbk";
                }
                // The suggestion is split so the dialog opens in its folder with its file name
                // prefilled.
                var fileDir = Path.GetDirectoryName(FileName);
                var fileName = Path.GetFileName(FileName);
                var result = IOHelper.ShowSaveFileDialog(ref fileName, LxRes.CompleteDbBackupFileDialogFilter, initialDirectory: fileDir, defaultExtension: ".lbk");
                if (!result.HasValue || !result.Value) { return null; }
                // The dialog writes the chosen name back through the ref argument, so fileName now
                // holds the user's choice.
                targetPath = fileName;
            }

            // The bar is created and configured on the calling thread and only shown once the task
            // runs.
            IProgressBar pbar = null;
            pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
            pbar.IsIndeterminate = true;
            pbar.Text = LxRes.DataBaseBackupProgressText;
            // The task is created unstarted and started at the end, so the caller always receives
            // a running task.
            Task p = new Task(() =>
            {
                try
                {
                    // A fresh access object from a disposable composition is used so the dump runs
                    // against op's connection and provider rather than the global connection.
                    bool createdLocally = false;
                    ILxDisposableComposition comp = null;
                    //Create new connection, as the global one might not match the connection in use.
                    comp = LxApp.Instance.Composition.GetDisposableComposition();
                    IObjectAccess accessLocal = comp.GetExportedValue<IObjectAccess>();
                    accessLocal.Initialize(op.ConnectionString, op.ProviderName);
                    createdLocally = true;
                    //
                    pbar.Show();
                    // The provider info supplies the dump file extension and the connection-string
                    // encryption used for backup.xml.
                    var opInfo = DbProviderManager.GetProviderInfo(op.ProviderName);
                    // These fixed names become the archive entry names, and
                    // RestoreDatabaseTaskAsync looks for exactly these names after extraction.
                    string tempMainBackup = Path.Combine(LxApp.Instance.TempDir, String.Format("mainDB{0}", opInfo.BackupExtension));
                    string tempDocStoreBackup = Path.Combine(LxApp.Instance.TempDir, String.Format("docStoreDB{0}", opInfo.BackupExtension));
                    string tempDocStoreFiles = Path.Combine(LxApp.Instance.TempDir, "docStore");
                    string tempBackupFile = Path.Combine(LxApp.Instance.TempDir, "backup.xml");
                    var config = new BackupConfigFile(); ;
                    //
                    //Cleanup
                    if (File.Exists(tempBackupFile))
                    {
                        File.Delete(tempBackupFile);
                    }
                    if (File.Exists(tempMainBackup))
                    {
                        File.Delete(tempMainBackup);
                    }
                    if (File.Exists(tempDocStoreBackup))
                    {
                        File.Delete(tempDocStoreBackup);
                    }
                    if (Directory.Exists(tempDocStoreFiles))
                    {
                        Directory.Delete(tempDocStoreFiles, true);
                    }
                    //
                    //Create Config File
                    config.ProviderName = accessLocal.ProviderName;
                    // The connection string is stored encrypted with the provider's own routine.
                    config.ConnectionString = opInfo.EncryptConnectionString(accessLocal.ConnectionString);
                    //
                    //Create Backup File
                    //
                    accessLocal.BackupDatabase(accessLocal.ConnectionString, tempMainBackup);
                    // The document-store database is dumped only when a separate document-store
                    // access is given and its connection differs from the main one; otherwise
                    // backup.xml has no DocStoreConnectionString and restore will not ask for one.
                    if (dsp != null && dsp.ConnectionString != accessLocal.ConnectionString)
                    {
                        config.DocStoreConnectionString = opInfo.EncryptConnectionString(dsp.ConnectionString);
                        // The main access object dumps the document-store database too, addressed
                        // by its connection string.
                        accessLocal.BackupDatabase(dsp.ConnectionString, tempDocStoreBackup);
                    }

                    // A file-based document store is copied recursively into the temp docStore
                    // folder and its path noted in backup.xml.
                    if (!String.IsNullOrWhiteSpace(docstorePath))
                    {
                        config.DocStoreFilePath = docstorePath;
                        IOHelper.DirectoryCopy(docstorePath, tempDocStoreFiles, true);
                    }

                    // backup.xml is written before the archive is built so it can be added as the
                    // first entry.
                    SaveBackupConfig(config, tempBackupFile);
                    // ZipArchiveMode.Create opens the target with FileMode.CreateNew, so an
                    // existing file at targetPath makes this throw.
                    using (ZipArchive zip = ZipFile.Open(targetPath, ZipArchiveMode.Create))
                    {
                        zip.CreateEntryFromFile(tempBackupFile, Path.GetFileName(tempBackupFile));
                        zip.CreateEntryFromFile(tempMainBackup, Path.GetFileName(tempMainBackup));
                        // Thanks to the earlier cleanup this dump exists only if it was written in
                        // this run.
                        if (File.Exists(tempDocStoreBackup))
                        {
                            zip.CreateEntryFromFile(tempDocStoreBackup, Path.GetFileName(tempDocStoreBackup));
                        }
                        if (Directory.Exists(tempDocStoreFiles))
                        {
                            foreach (string fileName1 in Directory.EnumerateFiles(tempDocStoreFiles, "*", SearchOption.AllDirectories))
                            {
                                // Each copied file is stored relative to the temp docStore folder;
                                // for example TempDir\docStore\a\b.pdf becomes "\a\b.pdf", then
                                // "a\b.pdf", and the entry is "docstore\a\b.pdf".
                                string arcname = fileName1.Replace(tempDocStoreFiles, string.Empty);
                                if (arcname.StartsWith("\\"))
                                    arcname = arcname.Substring(1);
                                // On restore these entries unpack under TempDir\docstore, which on
                                // the case-insensitive Windows file system is the same folder as
                                // tempDocStoreFiles.
                                zip.CreateEntryFromFile(fileName1, Path.Combine("docstore", arcname));
                            }
                        }
                    }
                    // Only the copied folder is removed here; the dumps and backup.xml stay in the
                    // temp directory until the next run's cleanup.
                    if (Directory.Exists(tempDocStoreFiles))
                    {
                        Directory.Delete(tempDocStoreFiles, true);
                    }
                    pbar.Close();
                    if (createdLocally)
                    {
                        // The access object is disposed only when it is not the application's
                        // global instance, and the composition that produced it is disposed
                        // afterwards.
                        if (LxApp.Instance.ObjectAccess != accessLocal)
                            (accessLocal as IDisposable).Dispose();

                        accessLocal = null;
                        if (comp != null)
                            comp.Dispose();
                    }
                }
                finally
                {
                    // The finally block closes the bar even when a step throws; the exception then
                    // surfaces through the returned task.
                    pbar.Close();
                }
            });
            p.Start();
            return p;
        }

        /// <summary>
        /// Restores the Database.
        /// </summary>
        /// <param name="connectionString">The main connection string.</param>
        /// <param name="providerName">The main provider name.</param>
        /// <param name="docStoreConnectionString">The secondary connection string (comes from the object).</param>
        /// <param name="docStoreFilePath">The DocStore file path.</param>
        /// <param name="maintenanceFile">The maintenance file (entry with the full filename in case everything was ok).</param>
        /// <returns>TRUE, if everything was ok.</returns>
        public static bool RestoreDatabase(string connectionString, string providerName, string docStoreConnectionString, string docStoreFilePath, out string maintenanceFile)
        {
            // maintenanceFile stays null on every path that returns false.
            maintenanceFile = null;
            string tempFile;

            string fileName = null;
            var result = IOHelper.ShowOpenFileDialog(ref fileName, LxRes.CompleteDbBackupFileDialogFilter, defaultExtension: ".lbk", throwOnNotFound: true);
            if (!result.HasValue || !result.Value) { return false; }

            // Answering No to the confirmation aborts with false before the archive is touched.
            if (LxApp.Instance.UserInteraction.ShowMessageBox(LxRes.DbSettingsRestoreMessage, LxRes.DbSettingsRestoreCaption, System.Windows.MessageBoxButton.YesNo, LxMessageBoxImage.Question) == System.Windows.MessageBoxResult.No)
                return false;

            tempFile = fileName;
            //
            BackupConfigFile config = null;
            string errorMessage = null;
            // The archive is opened here only to read backup.xml; the data itself is restored
            // later through the maintenance entry.
            using (ZipArchive archive = ZipFile.Open(tempFile, ZipArchiveMode.Read))
            {
                // Find Setup File in Zip
                ZipArchiveEntry backupFileEntry = archive.Entries.Where(a => (a.Name == "backup.xml")).FirstOrDefault();
                // An archive without backup.xml leaves config null and records an error, so the
                // restore is refused below.
                if (backupFileEntry != null)
                {
                    // backup.xml is extracted to a unique temp file so it can be deserialized from
                    // disk.
                    string tempBackupFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, null, null);
                    using (var file = new FileStream(tempBackupFile, FileMode.Create, FileAccess.Write))
                        backupFileEntry.ExtractToStream(file, true);
                    //
                    // Load setup file:
                    config = LoadBackupConfig(tempBackupFile);
                }
                else
                {
                    errorMessage = String.Format(LxRes.MissingBackupFileP1, tempFile);
                }
            }

            //
            // Write Maintenance File:
            RestoreDatabase restoreConfig = new RestoreDatabase()
            {
                ConnectionString = connectionString,
                ProviderName = providerName,
                BackupFilePath = tempFile
            };
            //
            if (config != null)
            {
                // Only the first failing rule sets errorMessage: the backup must name a provider,
                // that provider must equal the current one, and a document store present in the
                // backup must also be configured now, database-based before file-based.
                if (!String.IsNullOrWhiteSpace(config.ProviderName))
                {
                    // The comparison is exact string equality, so "Sql" in the backup and "sql"
                    // now count as different providers.
                    if (config.ProviderName == providerName)
                    {
                        if (!String.IsNullOrWhiteSpace(config.DocStoreConnectionString))
                        {
                            if (!String.IsNullOrWhiteSpace(docStoreConnectionString))
                            {
                                // The current settings, not those in the backup, go into the
                                // maintenance entry; the backup's values only decide which
                                // settings are required.
                                restoreConfig.DocStoreConnectionString = docStoreConnectionString;
                            }
                            else
                            {
                                errorMessage = String.Format(LxRes.DBBasedDocStoreMissingP1, tempFile);
                            }
                        }
                        else if (!String.IsNullOrWhiteSpace(config.DocStoreFilePath))
                        {
                            if (!String.IsNullOrWhiteSpace(docStoreFilePath))
                            {
                                restoreConfig.DocStoreFilePath = docStoreFilePath;
                            }
                            else
                            {
                                errorMessage = String.Format(LxRes.FileBasedDocStoreMissingP1, tempFile);
                            }
                        }
                    }
                    else
                    {
                        errorMessage = String.Format(LxRes.WrongProviderInBackupP3, tempFile, config.ProviderName, providerName);
                    }
                }
                else
                {
                    errorMessage = String.Format(LxRes.NoProviderInfoInBackupP1, tempFile);
                }
            }
            //
            // Check for Errors
            if (!String.IsNullOrWhiteSpace(errorMessage))
            {
                // Any recorded error is shown and the restore is refused, with no maintenance file
                // written.
                LxApp.Instance.UserInteraction.ShowErrorBox(LxRes.CannotRestoreBackupMessage, errorMessage, LxRes.RestoreBackupErrorCaption, LxMessageBoxImage.Warning);
                return false;
            }
            //
            DatabaseMaintenance entries = new DatabaseMaintenance();
            entries.Entries.Add(restoreConfig);
            // The entry is wrapped in a maintenance set and written out, and the resulting file
            // name is handed back to the caller.
            maintenanceFile = Maintenance.CreateMaintenanceFile(entries);
            // The user is warned about the pending maintenance, which performs the restore later.
            LxApp.Instance.UserInteraction.ShowWarningBox(LxRes.DbSettingsMode);

            return true;
        }


        /// <summary>
        /// Gets the database name by asking the connection string and the data base provider.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="provider">The provider name.</param>
        public static string GetDatabaseName(string connectionString, string provider)
        {
            // Returns null when no provider info exists for the provider name.
            string retValue = null;
            var opInfo = DbProviderManager.GetProviderInfo(provider);
            if (opInfo != null)
            {
                retValue = opInfo.GetDatabaseName(connectionString);
            }
            return retValue;
        }

        /// <summary>
        /// Loads the backup config from a file.
        /// </summary>
        /// <param name="file">The filename.</param>
        /// <returns>The created object.</returns>
        public static BackupConfigFile LoadBackupConfig(string file)
        {
            BackupConfigFile config = null;

            DataContractSerializer xs = new DataContractSerializer(typeof(BackupConfigFile));
            using (FileStream tfs = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                // Deserialization errors and a missing file are not caught here and reach the
                // caller.
                config = xs.ReadObject(tfs) as BackupConfigFile;
            }
            return config;
        }

        /// <summary>
        /// Saves the setup to an XML file.
        /// </summary>
        /// <param name="config">The object to save.</param>
        /// <param name="file">The XML file.</param>
        public static void SaveBackupConfig(BackupConfigFile config, string file)
        {
            DataContractSerializer xs = new DataContractSerializer(typeof(BackupConfigFile));
            // FileMode.Create overwrites any earlier backup.xml at the same path.
            using (FileStream tfs = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                xs.WriteObject(tfs, config);
            }
        }

        /// <summary>
        /// Restores the databases specified in the IObjectAccess object.
        /// </summary>
        /// <param name="sourcePath">The full path to a zipped backup file.</param>
        /// <param name="start">If TRUE the method starts the task.</param>
        /// <param name="op">The IObjectAccess object that describes the connections.</param>
        /// <param name="connectionString">The main operation connection string.</param>
        /// <param name="providerName">The operation provier name.</param>
        /// <param name="docstoreConnectionString">The document store connection string.</param>
        /// <param name="docstorePath">The store path for the document store.</param>
        public static Task RestoreDatabaseTaskAsync(string sourcePath, IObjectAccess op, string connectionString, string providerName, string docstoreConnectionString, string docstorePath, bool start = true)
        {
            IProgressBar pbar = null;
            pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
            pbar.IsIndeterminate = true;
            pbar.Text = LxRes.DataBaseRestoreProgressText;
            // The task starts here only when start is true; otherwise the caller must start it.
            Task p = new Task(() =>
            {
                // These are declared outside the try so the finally block can dispose whatever was
                // created before a failure.
                bool createdLocally = false;
                ILxDisposableComposition comp = null;
                IObjectAccess accessLocal = null;
                try
                {
                //Create new connection, as the global one might not match the connection in use.
                comp = LxApp.Instance.Composition.GetDisposableComposition();
                // A separate access object is created so the restore uses the given connection and
                // provider, not the global connection.
                accessLocal = comp.GetExportedValue<IObjectAccess>();
                accessLocal.Initialize(connectionString, providerName);
                createdLocally = true;
                //
                pbar.Show();
                // The dump names use the current provider's extension, which matches the archive
                // because RestoreDatabase only accepts backups made with the same provider.
                var opInfo = DbProviderManager.GetProviderInfo(providerName);
                string tempMainBackup = Path.Combine(LxApp.Instance.TempDir, String.Format("mainDB{0}", opInfo.BackupExtension));
                string tempDocStoreBackup = Path.Combine(LxApp.Instance.TempDir, String.Format("docStoreDB{0}", opInfo.BackupExtension));
                string tempDocStoreFiles = Path.Combine(LxApp.Instance.TempDir, "docStore");
                string tempBackupFile = Path.Combine(LxApp.Instance.TempDir, "backup.xml");
                // Leftovers from earlier runs are removed so that only files from this archive are
                // restored.
                if (File.Exists(tempBackupFile))
                {
                    File.Delete(tempBackupFile);
                }
                if (File.Exists(tempMainBackup))
                {
                    File.Delete(tempMainBackup);
                }
                if (File.Exists(tempDocStoreBackup))
                {
                    File.Delete(tempDocStoreBackup);
                }
                if (Directory.Exists(tempDocStoreFiles))
                {
                    Directory.Delete(tempDocStoreFiles, true);
                }
                //
                //
                ZipArchive insoftFile = ZipFile.OpenRead(sourcePath);
                foreach (var fileEntry in insoftFile.Entries)
                {
                    string strippedName = fileEntry.FullName;
                    // Zero-length entries, such as folder entries or empty files, are skipped.
                    if (fileEntry.Length > 0)
                    {
                        // A leading backslash is dropped so the entry combines as a relative path
                        // under the temp directory.
                        if (strippedName.StartsWith("\\"))
                        {
                            strippedName = strippedName.Substring(1);
                        }
                        // The entry path is resolved and kept only if it stays inside the temp
                        // directory; an entry such as "..\x.txt" resolves outside it and is
                        // skipped.
                        strippedName = Path.GetFullPath(Path.Combine(LxApp.Instance.TempDir, strippedName));
                        if (!IOHelper.IsInsideDirectory(LxApp.Instance.TempDir, strippedName))
                            continue;
                        //
                        string targetDir = Path.GetDirectoryName(strippedName);
                        // Folders for nested document-store files are created on demand.
                        if (!Directory.Exists(targetDir))
                        {
                            Directory.CreateDirectory(targetDir);
                        }

                        // Existing files are overwritten during extraction.
                        fileEntry.ExtractToFile(strippedName, true);
                    }
                }
                // The main dump is restored into the database named by the connectionString
                // argument.
                if (!String.IsNullOrWhiteSpace(connectionString) && !String.IsNullOrWhiteSpace(tempMainBackup))
                    accessLocal.RestoreDatabase(connectionString, tempMainBackup);
                // The document-store dump is restored only when a document-store connection string
                // is given.
                if (!String.IsNullOrWhiteSpace(docstoreConnectionString) && !String.IsNullOrWhiteSpace(tempDocStoreBackup))
                    accessLocal.RestoreDatabase(docstoreConnectionString, tempDocStoreBackup);
                if (!String.IsNullOrWhiteSpace(docstorePath) && !String.IsNullOrWhiteSpace(tempDocStoreFiles))
                {
                    // An existing document-store folder is deleted and recreated empty, so files
                    // missing from the backup do not survive the restore.
                    if (Directory.Exists(docstorePath))
                    {
                        Directory.Delete(docstorePath, true);
                        Directory.CreateDirectory(docstorePath);
                    }

                    // The extracted files are copied into place and the temp copy is removed.
                    IOHelper.DirectoryCopy(tempDocStoreFiles, docstorePath, true);
                    Directory.Delete(tempDocStoreFiles, true);
                }
                }
                finally
                {
                // The bar is closed and the local access object released whether the restore
                // succeeded or threw.
                pbar.Close();
                if (createdLocally)
                {
                    // The access object is disposed only when it is not the global instance.
                    if (LxApp.Instance.ObjectAccess != accessLocal)
                        (accessLocal as IDisposable)?.Dispose();
                    if (comp != null)
                        comp.Dispose();
                    accessLocal = null;
                }
                }
            });
            if (start)
            {
                p.Start();
            }
            return p;
        }
    }
}
