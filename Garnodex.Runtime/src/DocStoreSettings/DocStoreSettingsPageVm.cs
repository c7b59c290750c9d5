/*
 * Backs the document-store settings page. It loads the store mode, the store's database connection
 * string and the file-store path from the application settings, and writes the user's edits back
 * to them. It also offers commands that test the configured store and move stored files between
 * the application database and that store. UpdateData must run after Settings is set; it raises
 * IsInitializing so that setters and the connection-string handler skip writing while values load.
 * ActiveSetting.Value picks the routine each command runs: 1 the database-store routines, 2 the
 * file-store routines, any other value none. Long work runs on a background Task that holds
 * IsTaskRunning true and clears it on the UI dispatcher.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Settings;
using Garnodex.Controls.EditSetting;
using Garnodex.DatabaseManagement;
using Garnodex.DatabaseManagement.Utilities;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Action = System.Action;
using Garnodex.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows;

namespace Garnodex.DocStoreSettings
{
    /// <summary>
    /// ViewModel for the <see cref="Garnodex.Base.DocstoreSettingsPage"/>.<br />
    /// Contains also the relevant Fields/Properties for the <see cref="Garnodex.Base.EditDialog"/>.
    /// </summary>
    public class DocStoreSettingsPageVm : SettingsPageViewModelBase
    {
        /// <summary>
        /// True only during UpdateData; while set, FileBasedDocstorePath and the connection-string
        /// handler do not write to the settings.
        /// </summary>
        private bool _IsInitializing;
        /// <summary>
        /// Set to true when the store mode is edited; this class never sets it back to false, so
        /// database-mode copy commands stay disabled until the page is rebuilt.
        /// </summary>
        private bool _ChangedDocStore;
        private DatabaseSettingsPageVmBase _DatabaseSettingsViewVm;
        private FrameworkElement _DatabaseSettingsView;
        /// <summary>
        /// Provider whose settings page is currently shown; compared with the active provider so
        /// the page is only rebuilt when the provider instance changes.
        /// </summary>
        private IDbProviderInfo _currentProvider;
        /// <summary>
        /// Created lazily by ActiveSetting so its change handler is attached exactly once.
        /// </summary>
        private EditSettingVm<int> _ActiveSetting;
        private string _FileBasedDocstorePath;
        private RelayCommand _GetFBDocStorePathCommand;
        private bool _IsTaskRunning;
        private RelayCommand _TestDocStoreCommand;
        private RelayCommand _CopyToDocStoreCommand;
        private RelayCommand _CopyToDataBaseCommand;
        private RelayCommand _CloseTestCommand;

        /// <summary>
        /// Determines, that the ViewModel is currently initializing.
        /// </summary>
        protected bool IsInitializing
        {
            get { return _IsInitializing; }
            set { _IsInitializing = value; }
        }

        /// <summary>
        /// Get or sets, that the docstore was changed by the ui.
        /// </summary>
        protected bool ChangedDocStore
        {
            get { return _ChangedDocStore; }
            set
            {
                _ChangedDocStore = value;
                // Reading these properties creates the commands if needed; the raise makes bound
                // buttons re-query canRunCopyCommands, which depends on this flag.
                CopyToDocStoreCommand.RaiseCanExecuteChanged();
                CopyToDataBaseCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets or sets the Database Settings ViewModel<br />
        /// Database Settings UI depends on the Database connector (e.g. SQL, PostgreSQL)
        /// </summary>
        public DatabaseSettingsPageVmBase DatabaseSettingsViewVm
        {
            get { return _DatabaseSettingsViewVm; }
            set
            {
                _DatabaseSettingsViewVm = value;
                // Raised so the view rebinds to the new provider-specific view model after
                // UpdateData swaps it.
                OnPropertyChanged(nameof(DatabaseSettingsViewVm));
            }
        }

        /// <summary>
        /// Gets or sets the Database Settings UI<br />
        /// Database Settings UI depends on the Database connector (e.g. SQL, PostgreSQL)
        /// </summary>
        public FrameworkElement DatabaseSettingsView
        {
            get { return _DatabaseSettingsView; }
            set
            {
                _DatabaseSettingsView = value;
                // The page hosts this element directly, so the view must be told when UpdateData
                // replaces it.
                OnPropertyChanged(nameof(DatabaseSettingsView));
            }
        }

        /// <summary>
        /// This method updates this ViewModel with the current values of the settings
        /// (<see cref="ViewModelBase.Settings"/>)<br />
        /// Before this method is called, <see cref="ViewModelBase.Settings"/> must be set
        /// </summary>
        protected override void UpdateData()
        {
            // Kept true until the end so loading values into the properties below does not echo
            // them back into the settings.
            IsInitializing = true;

            // The provider-specific database page is only built in global mode; in other modes
            // DatabaseSettingsViewVm keeps whatever it held before, possibly null.
            if (IsGlobalMode)
            {
                var current = DbProviderManager.GetProviderInfo(LxApp.Instance.ObjectAccess.ProviderName);
                // IDbProviderInfo is an interface, so this is a reference comparison: the page is
                // rebuilt only when a different provider instance is returned.
                if (_currentProvider != current)
                {
                    if (DatabaseSettingsViewVm != null)
                    {
                        // Detached first so the old view model no longer writes its connection
                        // string into the settings after it is replaced.
                        DatabaseSettingsViewVm.PropertyChanged -= DatabaseSettingsViewVm_PropertyChanged;
                    }

                    DatabaseSettingsView = current.CreateSettingsPage() as FrameworkElement;
                    DatabaseSettingsViewVm = current.CreateSettingsPageVm() as DatabaseSettingsPageVmBase;
                    // View and view model are linked both ways before the handler is attached, so
                    // setting ConnectionString below already goes to the new instance.
                    DatabaseSettingsViewVm.View = DatabaseSettingsView;
                    DatabaseSettingsView.DataContext = DatabaseSettingsViewVm;

                    DatabaseSettingsViewVm.PropertyChanged += DatabaseSettingsViewVm_PropertyChanged;
                    _currentProvider = current;
                }

                var value = LxApp.Instance.Settings.GetValue<string>(GarnodexConsts.DocStoreConnectionStringSi);
                if (!string.IsNullOrEmpty(value))
                {
                    // An invalid stored string is reported in an error box and loading goes on, so
                    // the rest of the page still gets its values.
                    try
                    {
                        DatabaseSettingsViewVm.ConnectionString = value;
                    }
                    catch (Exception ex)
                    {
                        LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    }
                }
                else
                {
                    // With no stored string, the provider default is shown; because IsInitializing
                    // is still true, the handler does not persist it until the user edits
                    // something.
                    DatabaseSettingsViewVm.ConnectionString = current.GetDefaultConnectionString();
                }
            }
            FileBasedDocstorePath = LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.FileBasedDocStorePathSi);
            // EditMode may differ between calls, so the mode-dependent visibility flags and the
            // mode setting are re-announced on every update.
            OnPropertyChanged(nameof(IsGlobalMode));
            OnPropertyChanged(nameof(IsNotGlobalMode));
            OnPropertyChanged(nameof(ActiveSetting));
            IsInitializing = false;
        }

        /// <summary>
        /// Persists every change the provider-specific page makes, such as an edited server name,
        /// as the new connection string, except while UpdateData is loading values.
        /// </summary>
        private void DatabaseSettingsViewVm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!_IsInitializing)
            {
                LxApp.Instance.Settings.SetValue<string>(GarnodexConsts.DocStoreConnectionStringSi, DatabaseSettingsViewVm.ConnectionString);
            }
        }

        /// <summary>
        /// Gets an value, that determines, that <see cref="SettingsPageViewModelBase.EditMode"/> is
        /// <see cref="SettingsEditMode.Global"/>
        /// </summary>
        public bool IsGlobalMode
        {
            // Drives which parts of the page are visible; re-announced by UpdateData rather than
            // by EditMode itself.
            get { return (EditMode == SettingsEditMode.Global); }
        }

        /// <summary>
        /// Gets an value, that determines, that <see cref="SettingsPageViewModelBase.EditMode"/> is
        /// NOT <see cref="SettingsEditMode.Global"/>
        /// </summary>
        public bool IsNotGlobalMode
        {
            get { return !(EditMode == SettingsEditMode.Global); }
        }

        /// <summary>
        /// Gets the ViewModel of the <see cref="GarnodexBaseConsts.DocStoreModeSi"/> setting
        /// </summary>
        public EditSettingVm<int> ActiveSetting
        {
            // Lazily wraps the store-mode setting definition in an editor bound to the dialog; the
            // cast assumes that setting is defined with int values.
            get
            {
                if (_ActiveSetting == null)
                {
                    _ActiveSetting = new EditSettingVm<int>(Dialog, (SettingDefinition<int>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.DocStoreModeSi));
                    _ActiveSetting.PropertyChanged += (o, e) =>
                    {
                        // Only a change of Value counts; other property notifications from the
                        // editor are ignored.
                        if (e.PropertyName == "Value")
                        {
                            // Changing the store mode needs a restart, and marking ChangedDocStore
                            // disables the database-mode copy commands, since the new mode is not
                            // yet active.
                            Dialog.RestartNeeded(RestartKind.Both);
                            ChangedDocStore = true;
                        }
                    };
                }
                return _ActiveSetting;
            }
        }

        /// <summary>
        /// Gets or sets the docstore path of the filebased docstore
        /// </summary>
        public string FileBasedDocstorePath
        {
            get { return _FileBasedDocstorePath; }
            set
            {
                // The field and notification update first; the setting is then written only
                // outside initialization, so a browse or test result is persisted immediately.
                _FileBasedDocstorePath = value;
                OnPropertyChanged(nameof(FileBasedDocstorePath));
                if (!IsInitializing)
                {
                    LxApp.Instance.Settings.SetValue<string>(GarnodexBaseConsts.FileBasedDocStorePathSi, value);
                }
            }
        }

        /// <summary>
        /// Gets the command to select the docstore path for the filebased docstore
        /// </summary>
        public RelayCommand GetFBDocStorePathCommand
        {
            get
            {
                // Built on first access; its CanExecute always returns true, so the button is
                // never disabled, even while a task runs.
                return _GetFBDocStorePathCommand ?? (_GetFBDocStorePathCommand = new RelayCommand(
                    () =>
                    {
                        // The current path seeds the folder dialog; the property is only assigned,
                        // and so persisted, when the dialog returns true.
                        string path = FileBasedDocstorePath;
                        if (IOHelper.ShowFolderBrowseDialog(ref path) == true)
                        {
                            FileBasedDocstorePath = path;
                        }
                    }, () => { return true; }));
            }
        }

        /// <summary>
        /// Gets or sets that an task is runing, e.g. testing the database content and docstore.
        /// </summary>
        public bool IsTaskRunning
        {
            get { return _IsTaskRunning; }
            set
            {
                // Every long-running command checks this flag, so all three are told to re-query
                // it; setting it off the UI thread would raise those events from a worker thread,
                // hence the dispatcher calls in the continuations.
                _IsTaskRunning = value;
                TestDocStoreCommand.RaiseCanExecuteChanged();
                CopyToDataBaseCommand.RaiseCanExecuteChanged();
                CopyToDocStoreCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Relies on UpdateData having created DatabaseSettingsViewVm in global mode; an empty
        /// decrypted connection string ends the method without any message.
        /// </summary>
        private void TestDbDocStore()
        {
            string conString = DatabaseSettingsViewVm.DecryptConnectionString();
            if (!string.IsNullOrEmpty(conString))
            {
                IsTaskRunning = true;

                // The check runs asynchronously; the continuation runs on a worker thread whether
                // the check succeeded or failed.
                CheckDatabase.CheckDocStoreDatabaseTaskAsync(null, conString, LxApp.Instance.ObjectAccess.ProviderName).ContinueWith(
                    t =>
                    {
                        // Marshalled to the UI thread because clearing IsTaskRunning raises
                        // command events and the message boxes need the dispatcher.
                        InvokeOnDispatcher.Invoke(new Action(() =>
                        {
                            IsTaskRunning = false;
                            if (t.IsFaulted)
                            {
                                // A faulted task shows a warning with the messages of every nested
                                // exception; otherwise t.Result is an enum whose description goes
                                // into the success text.
                                LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(GarnodexRes.DbSettingsCheckFailedP1,
                                    ExceptionMessageHelper.GetAllMessages(t.Exception)));
                            }
                            else
                            {
                                var status = string.Format(GarnodexRes.DbSettingsCheckOkP1,
                                    DescriptionFetcher.FetchEnum(t.Result));

                                LxApp.Instance.UserInteraction.ShowMessageBox(status, GarnodexRes.DbSettingsCheckOkCaption);
                            }
                        }));
                    });
            }
        }

        /// <summary>
        /// Checks that the configured folder exists, or offers to create it, and then proves the
        /// process can create, write and delete a file there before the path is reported valid.
        /// </summary>
        private void TestFileDocStore()
        {
            var fullNetPath = string.Empty;
            string dir = FileBasedDocstorePath;

            // Despite its name, true here means the folder is available for the write test: it
            // already existed or was just created.
            var notFound = false;
            if (!Directory.Exists(dir))
            {
                if (LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.DocStorePathNotExistingCreate, GarnodexRes.AttentionCaption,
                    MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    try
                    {
                        // A null, empty or invalid path makes this throw, which shows the error
                        // and skips the write test.
                        Directory.CreateDirectory(dir);
                        notFound = true;
                    }
                    catch (Exception ex)
                    {
                        LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    }
                }
                else
                {
                    // Declining creation only warns; no write test runs.
                    LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.DocStorePathNotExisting);
                }
            }
            else
            {
                notFound = true;
            }

            if (notFound)
            {
                var testOk = false;
                try
                {
                    // A new GUID in "N" format (32 hex digits, no hyphens) gives a file name that
                    // cannot clash with a stored document.
                    var fullPath = Path.Combine(dir, Guid.NewGuid().ToString("N"));

                    using (var stream = new FileStream(fullPath, FileMode.Create, FileAccess.ReadWrite))
                    {
                        // The 16 bytes of another GUID are written and flushed so the test covers
                        // a real write, not just creating an empty file.
                        var guid = Guid.NewGuid().ToByteArray();
                        stream.Write(guid, 0, guid.Length);
                        stream.Flush();
                    }

                    // Deleting the probe file checks delete rights as well; any failure in these
                    // steps lands in the catch below.
                    File.Delete(fullPath);
                    testOk = true;
                }
                catch (Exception ex)
                {
                    testOk = false;
                    LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                }

                if (testOk)
                {
                    // The call may rewrite dir through its ref parameter; for NoUNC and
                    // NotPossibleToResolve that value is stored back, which also persists it
                    // because the page is not initializing.
                    switch (NetDirectory.IsUNCPath(ref dir, out fullNetPath))
                    {
                        case (IsUNCPathResult.NoUNC):
                        case (IsUNCPathResult.NotPossibleToResolve):
                            FileBasedDocstorePath = dir;
                            break;

                        // Here the path is only warned about and left unchanged; any other result
                        // also leaves the property untouched.
                        case (IsUNCPathResult.ResolvedToItself):
                            LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(GarnodexRes.CouldNotResolveUNCPath,
                                fullNetPath));
                            break;
                    }

                    // Shown whenever the write test passed, whichever branch of the switch ran.
                    LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.DocStorePathValid, GarnodexRes.DbSettingsCheckOkCaption);
                }
            }
        }

        /// <summary>
        /// Gets the command to initiate the testing
        /// </summary>
        public RelayCommand TestDocStoreCommand
        {
            get
            {
                if (_TestDocStoreCommand == null)
                {
                    // Mode 1 tests the database store via the provider connection string, mode 2
                    // tests the folder; other values do nothing.
                    _TestDocStoreCommand = new RelayCommand(() =>
                    {
                        if (ActiveSetting.Value == 1)
                        {
                            TestDbDocStore();
                        }
                        else if (ActiveSetting.Value == 2)
                        {
                            TestFileDocStore();
                        }
                    }, () => { return !IsTaskRunning; });
                }

                return _TestDocStoreCommand;
            }
        }

        /// <summary>
        /// Gets the command to copy the files between the database and the docstore
        /// </summary>
        public RelayCommand CopyToDocStoreCommand
        {
            get
            {
                if (_CopyToDocStoreCommand == null)
                {
                    _CopyToDocStoreCommand = new RelayCommand(() =>
                    {
                        if (ActiveSetting.Value == 1)
                        {
                            runCopyToDocStoreCommand();
                        }
                        else if (ActiveSetting.Value == 2)
                        {
                            runCopyToFileBasedDocStoreCommand();
                        }
                    },
                    canRunCopyCommands);
                }

                return _CopyToDocStoreCommand;
            }
        }

        /// <summary>
        /// Gets the command to copy the files between the database and the docstore
        /// </summary>
        public RelayCommand CopyToDataBaseCommand
        {
            get
            {
                if (_CopyToDataBaseCommand == null)
                {
                    _CopyToDataBaseCommand = new RelayCommand(() =>
                    {
                        if (ActiveSetting.Value == 1)
                        {
                            runCopyToDataBaseCommand();
                        }
                        else if (ActiveSetting.Value == 2)
                        {
                            runCopyFromFileBaseToDataBaseCommand();
                        }
                    },
                    canRunCopyCommands);
                }

                return _CopyToDataBaseCommand;
            }
        }

        /// <summary>
        /// Example: Value 1 with no mode change and no task gives true; Value 1 after a mode edit
        /// gives false; Value 2 gives true whenever no task runs; any other Value gives false.
        /// </summary>
        private bool canRunCopyCommands()
        {
            return !IsTaskRunning
                && ((ActiveSetting.Value == 1 && !ChangedDocStore) ||
                   (ActiveSetting.Value == 2));
        }

        /// <summary>
        /// Writes the data of each owned store record into its file under FileBasedDocstorePath,
        /// then updates the record with Data set to null; records without data are skipped.
        /// </summary>
        private void runCopyToFileBasedDocStoreCommand()
        {
            // The progress bar is created and IsTaskRunning set on the calling thread, so the
            // commands are disabled before the work starts.
            var pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
            IsTaskRunning = true;

            // Created cold so the continuation can be attached before Start; the body catches
            // every exception, so the continuation only has to reset the flag.
            var task = new Task(() =>
            {
                try
                {
                    pbar.Text = GarnodexRes.DBPushToDocStoreText;
                    pbar.Show();
                    var con = LxApp.Instance.DocStoreAccess;
                    var handler = new LxLocalFileHandler(con, FileBasedDocstorePath, LxApp.Instance.TempDir);

                    // Only records whose Owner equals the application GUID in "N" format are
                    // copied; the list is materialised first so the loop does not read while
                    // updating.
                    var ids = con.GetLxDocStoreFileIdList("", a => a.Owner == Constants.Talravo5ApplicationGuid.ToString("N"))
                        .ToList();
                    pbar.Max = ids.Count;
                    foreach (var lxId in ids)
                    {
                        using (var dsf = con.GetLxDocStoreFile(lxId))
                        {
                            // The target file path is derived from the record id by the local file
                            // handler.
                            var filePathInFileBasedDocStore = handler.GetFilePathInFileBasedDocStore(lxId);
                            if (dsf != null &&
                                dsf.Data != null &&
                                dsf.Data.Length > 0)
                            {
                                // FileMode.Create overwrites a file already at that path, so
                                // repeating the copy replaces earlier output.
                                using (var fileStream = new FileStream(filePathInFileBasedDocStore, FileMode.Create, FileAccess.ReadWrite))
                                {
                                    // The data stream is rewound because it may already have been
                                    // read.
                                    dsf.Data.Position = 0;
                                    dsf.Data.CopyTo(fileStream);
                                    fileStream.Flush();
                                }
                                // The file is written and closed before the record loses its data,
                                // so a failed write throws before the update and the record keeps
                                // its data.
                                dsf.Data = null;
                                con.CommitLxDocStoreFile(dsf, KindOfCommit.UpdateOnly);
                            }
                        }
                        // Advanced for every id, including skipped ones, so Pos ends at Max.
                        pbar.Pos = pbar.Pos + 1;
                    }
                    pbar.Close();
                }
                catch (Exception ex)
                {
                    LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    // Any exception stops the whole loop; records handled before it keep their new
                    // state.
                    pbar.Close();
                }
            });

            task.ContinueWith((t) => InvokeOnDispatcher.Invoke(() => IsTaskRunning = false));

            task.Start();
        }

        /// <summary>
        /// Moves each owned record from the current application database to the database configured
        /// on this page, deleting it from the source after it is committed to the target.
        /// </summary>
        private void runCopyToDocStoreCommand()
        {
            var pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
            IsTaskRunning = true;

            var task = new Task(() =>
            {
                try
                {
                    pbar.Text = GarnodexRes.DBPushToDocStoreText;
                    pbar.Show();
                    var oa = LxApp.Instance.ObjectAccess;
                    var comdisp = LxApp.Instance.Composition.GetDisposableComposition();

                    // Two store accesses come from one composition: this one uses the
                    // application's own connection as the source.
                    var dbcon = comdisp.GetExportedValue<IDocStoreAccess>();
                    dbcon.Initialize(oa.ConnectionString, oa.ProviderName); // init to the current connection (source database)

                    var docStore = comdisp.GetExportedValue<IDocStoreAccess>();
                    // The target uses the connection string from the provider page, with the same
                    // provider name as the application database.
                    string docStoreConString = DatabaseSettingsViewVm.DecryptConnectionString();
                    docStore.Initialize(docStoreConString, oa.ProviderName); // use the configured connection (target database)

                    var ids = dbcon.GetLxDocStoreFileIdList("", a => a.Owner == Constants.Talravo5ApplicationGuid.ToString("N"))
                        .ToList();
                    pbar.Max = ids.Count;
                    foreach (var lxId in ids)
                    {
                        using (var dsf = dbcon.GetLxDocStoreFile(lxId))
                        {
                            if (dsf != null)
                            {
                                using (var fileDsf = docStore.GetLxDocStoreFile(dsf.Id))
                                {
                                    // InsertOnly unless the target already holds a record with the
                                    // same id, in which case the existing one is updated.
                                    var kindOfCommit = KindOfCommit.InsertOnly;
                                    if (fileDsf != null && fileDsf.Id == dsf.Id)
                                    {
                                        kindOfCommit = KindOfCommit.UpdateOnly;
                                    }

                                    docStore.CommitLxDocStoreFile(dsf, kindOfCommit);
                                    // Deleted only after the commit returned, so a failing commit
                                    // throws first and the source record survives.
                                    dbcon.DeleteLxDocStoreFile(dsf.Id);
                                }
                            }
                        }
                        pbar.Pos = pbar.Pos + 1;
                    }
                    pbar.Close();
                }
                catch (Exception ex)
                {
                    LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    pbar.Close();
                }
            });

            task.ContinueWith((t) => InvokeOnDispatcher.Invoke(() => IsTaskRunning = false));

            task.Start();
        }

        /// <summary>
        /// Reads each owned record's file back from the folder store into the database record, then
        /// deletes the file; records whose file cannot be located are left unchanged.
        /// </summary>
        private void runCopyFromFileBaseToDataBaseCommand()
        {
            var pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
            IsTaskRunning = true;

            var task = new Task(() =>
            {
                try
                {
                    pbar.Text = GarnodexRes.DBPushToDBText;
                    pbar.Show();
                    // The path comes from the stored setting, which the FileBasedDocstorePath
                    // setter keeps in step outside initialization.
                    var docStorePath = LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.FileBasedDocStorePathSi);
                    var dbcon = LxApp.Instance.DocStoreAccess;
                    var handler = new LxLocalFileHandler(dbcon, docStorePath, LxApp.Instance.TempDir);

                    var ids = dbcon.GetLxDocStoreFileIdList("", a => a.Owner == Constants.Talravo5ApplicationGuid.ToString("N"))
                        .ToList();
                    pbar.Max = ids.Count;
                    // All files below the folder are listed once up front and reused as the search
                    // space for moved files.
                    var files = Directory.EnumerateFiles(docStorePath, "*", SearchOption.AllDirectories).ToList();
                    // One hash instance is reused for every candidate file in the run.
                    using (var sha = new SHA256Managed())
                    {
                        foreach (var lxId in ids)
                        {
                            using (var dsf = dbcon.GetLxDocStoreFile(lxId))
                            {
                                if (dsf != null)
                                {
                                    var filePathInFileBasedDocStore = handler.GetFilePathInFileBasedDocStore(dsf.Id);
                                    var isFileExisting = File.Exists(filePathInFileBasedDocStore);

                                    if (!isFileExisting)
                                    {
                                        // File seems to be moved
                                        string tempFilename = Path.GetFileNameWithoutExtension(filePathInFileBasedDocStore);
                                        // Candidates are any listed paths ending with the expected
                                        // file name without its extension; exactly one candidate
                                        // is taken as the file.
                                        var proposals = files.Where(a => a.EndsWith(tempFilename)).ToList();
                                        if (proposals.Count == 1)
                                        {
                                            filePathInFileBasedDocStore = proposals[0];
                                            isFileExisting = true;
                                        }
                                        else if (proposals.Count > 1)
                                        {
                                            // Last chance to find the file - with the checksum
                                            var hashes = new List<string>();
                                            foreach (var proposal in proposals)
                                            {
                                                using (var fileFound = new FileStream(proposal, FileMode.Open, FileAccess.Read))
                                                {
                                                    // BitConverter.ToString yields uppercase hex pairs
                                                    // joined by hyphens, so a match needs dsf.Checksum
                                                    // stored in that same form.
                                                    var hash = BitConverter.ToString(sha.ComputeHash(fileFound));
                                                    hashes.Add(hash);
                                                    if (hash == dsf.Checksum)
                                                    {
                                                        filePathInFileBasedDocStore = proposal;
                                                        isFileExisting = true;
                                                        // The first candidate whose hash matches wins; later
                                                        // candidates are not hashed.
                                                        break;
                                                    }
                                                }
                                            }

                                            if (!isFileExisting)
                                            {
                                                // Last Resort: if all files found are identical => we will take the first one
                                                var hash = hashes.OrderBy(a => a);
                                                var first = hash.FirstOrDefault();
                                                var last = hash.LastOrDefault();
                                                if (last == first)
                                                {
                                                    isFileExisting = true;
                                                    filePathInFileBasedDocStore = proposals.FirstOrDefault();
                                                }
                                            }
                                        }
                                    }
                                    if (isFileExisting)
                                    {
                                        // The stream is handed to the record as its Data and
                                        // committed as an update while the file is still open.
                                        using (var fileStream = new FileStream(filePathInFileBasedDocStore, FileMode.Open, FileAccess.Read))
                                        {
                                            fileStream.Position = 0;
                                            dsf.Data = fileStream;
                                            dbcon.CommitLxDocStoreFile(dsf, KindOfCommit.UpdateOnly);
                                        }
                                        // Deleted after the using block has closed the stream,
                                        // because a file still open in this process cannot be
                                        // deleted.
                                        File.Delete(filePathInFileBasedDocStore);
                                    }
                                }
                            }

                            // Counted for every id, whether or not a file was found.
                            pbar.Pos = pbar.Pos + 1;
                        }
                    }
                    pbar.Close();
                }
                catch (Exception ex)
                {
                    LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    pbar.Close();
                }
            });

            task.ContinueWith((t) => InvokeOnDispatcher.Invoke(() => IsTaskRunning = false));

            task.Start();
        }

        /// <summary>
        /// Mirror of runCopyToDocStoreCommand: moves each owned record from the configured store
        /// database back into the application database, deleting it from the store after the
        /// commit.
        /// </summary>
        private void runCopyToDataBaseCommand()
        {
            var pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
            IsTaskRunning = true;

            var task = new Task(() =>
            {
                try
                {
                    pbar.Text = GarnodexRes.DBPushToDBText;
                    pbar.Show();
                    var oa = LxApp.Instance.ObjectAccess;
                    var comdisp = LxApp.Instance.Composition.GetDisposableComposition();

                    // Here the configured store connection is the source and the application
                    // connection the target.
                    var docStore = comdisp.GetExportedValue<IDocStoreAccess>();
                    string docStoreConString = DatabaseSettingsViewVm.DecryptConnectionString();
                    docStore.Initialize(docStoreConString, oa.ProviderName); // use the configured connection (source database)

                    var dbcon = comdisp.GetExportedValue<IDocStoreAccess>();
                    dbcon.Initialize(oa.ConnectionString, oa.ProviderName); // init to the current connection (target database)

                    var ids = docStore.GetLxDocStoreFileIdList("", a => a.Owner == Constants.Talravo5ApplicationGuid.ToString("N"))
                        .ToList();
                    pbar.Max = ids.Count;
                    foreach (var lxId in ids)
                    {
                        using (var dsf = docStore.GetLxDocStoreFile(lxId))
                        {
                            if (dsf != null)
                            {
                                using (var fileDsf = dbcon.GetLxDocStoreFile(dsf.Id))
                                {
                                    // Updates a record already present in the application database
                                    // with the same id, otherwise inserts it.
                                    var kindOfCommit = KindOfCommit.InsertOnly;
                                    if (fileDsf != null && fileDsf.Id == dsf.Id)
                                    {
                                        kindOfCommit = KindOfCommit.UpdateOnly;
                                    }

                                    dbcon.CommitLxDocStoreFile(dsf, kindOfCommit);
                                    // Removed from the store only after the application database
                                    // accepted it.
                                    docStore.DeleteLxDocStoreFile(dsf.Id);
                                }
                            }
                        }
                        pbar.Pos = pbar.Pos + 1;
                    }
                    pbar.Close();
                }
                catch (Exception ex)
                {
                    LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    pbar.Close();
                }
            });

            // Runs after the task ends either way and clears the flag on the UI thread,
            // re-enabling the commands.
            task.ContinueWith((t) => InvokeOnDispatcher.Invoke(() => IsTaskRunning = false));

            task.Start();
        }

        /// <summary>
        /// Gets the Command to close the dialog to test the docstore - you have to restart the application.
        /// </summary>
        public RelayCommand CloseTestCommand
        {
            get
            {
                // Closes the dialog with a true result and then shuts the application down, so a
                // changed store setup takes effect on the next start; with no CanExecute it is
                // always enabled.
                return _CloseTestCommand ?? (_CloseTestCommand = new RelayCommand(() =>
                {
                    Dialog.CloseDialog(true);
                    LxApp.Instance.ShutdownGracefully();
                }));
            }
        }
    }
}
