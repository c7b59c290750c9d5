/*
 * Coordinates every main window, tab and modal layer of the WPF client. It keeps the list of main
 * windows with one active window, a stack of modal windows whose last entry is the topmost, and,
 * in plugin or append run modes, a single swappable plugin view with a back history of shown
 * objects. Show routes an object, id, page or control into a tab of a main window, and ShowModal
 * pushes it as a new modal layer; HideModal, ConvertModalPage and the Closed handler pop that
 * stack again and unlock the layer beneath. Menu actions are lazily built RelayCommands whose
 * can-execute checks read the current user, and UpdateCurrentUserInfoAsync re-queries them after a
 * login. A static semaphore makes selection of a window's first navigation bar item wait while
 * AddNavBarItems is filling that bar on a background task.
 */
namespace Garnodex.Navigation {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Security.Principal;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Threading;
    using GalaSoft.MvvmLight.Command;
    using Garnodex.Base;
    using Garnodex.Base.Dialogs;
    using Garnodex.Base.Pages;
    using Garnodex.Base.Resources;
    using Garnodex.Base.Settings;
    using Garnodex.Base.UpdaterSettings;
    using Garnodex.Base.Users;
    using Garnodex.Controls;
    using Garnodex.DatabaseManagement;
    using Garnodex.DeletedObjects;
    using Garnodex.Helpers;
    using Garnodex.Helpers.Extensions;
    using Garnodex.Infrastructure;
    using Garnodex.Infrastructure.FieldTypes;
    using Garnodex.Infrastructure.Interfaces;
    using Garnodex.Login;
    using Garnodex.OpenPages;
    using Garnodex.ProcessOverview;
    using Garnodex.Remoting;
    using Garnodex.Resources;
    using Garnodex.Themes;
    using Garnodex.Updating;
    using Garnodex.UserInfos;
    using Garnodex.UserManagement;
    using Action = System.Action;

    /// <summary>
    /// Serves both as the bindable view model for window chrome and menus and as the ILxNavigation
    /// implementation; all state lives in the instance except the navigation bar semaphore.
    /// </summary>
    public class LxWindowManager : ViewModelBase, ILxNavigation {
        #region Private Fields
        /// <summary>
        /// Static with a count of one, so every instance shares it: AddNavBarItems holds it for a
        /// whole fill, and UpdateCurrentUserInfoAsync and ResetAsync take it briefly before
        /// selecting the first bar item.
        /// </summary>
        private static SemaphoreSlim _NavbarSemaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Content of the main frame in plugin or append mode; a PluginModalView replaces it and
        /// keeps the replaced element in its PreviousView so HideModal and ConvertModalPage can put
        /// it back.
        /// </summary>
        private FrameworkElement _PluginView = null;
        private IOpenPage _BasePage = null;
        /// <summary>
        /// Created on first access through MainWindows; list order is creation order, and several
        /// lookups take the first matching entry.
        /// </summary>
        private List<MainWindowVm> _MainWindows = null;
        private MainWindowVm _ActiveWindow = null;
        /// <summary>
        /// Used as a stack: the last entry is the topmost modal, all entries below it are Locked,
        /// and it is created lazily by ModalWindowList.
        /// </summary>
        private List<ILxModalWindow> _ModalWindowList;
        /// <summary>
        /// Objects shown in plugin modal views, in order and without duplicates; the last entry is
        /// the one currently shown, and PluginViewBack pops it.
        /// </summary>
        private List<LxObject> _PluginLxObjectHistory;

        /// <summary>
        /// Raised with true each time showObjectModal or ShowModal opens a layer, and with false
        /// from ModalWindow_Closed once the stack is empty.
        /// </summary>
        public event ModalChangedDelegate ModalChanged;

        public FrameworkElement PluginView {
            get => _PluginView;
            // Raises the property change only when the new element differs, so re-assigning the
            // same view does not refresh bindings.
            set => RaiseAndSetIfChanged(ref this._PluginView, value, nameof(this.PluginView));
        }

        /// <summary>
        /// Fuer geoeffnete Plugins (Append) disposed alle benoetigten Ressourcen
        /// </summary>
        public void TryDisposePluginView() {
            // Runs only in PluginMode; in append mode alone the view is left alone, and it
            // disposes only when the chain DataContext, ModalPageViewModel and content DataContext
            // leads to an edit page view model.
            if (_PluginView != null &&
                LxApp.Instance.RunMode.HasFlag(AppRunMode.PluginMode)) {
                if (_PluginView.DataContext is PluginModalView pluginModalView &&
                    pluginModalView.ModalPageViewModel is ModalPageVm modalPageVMs &&
                    modalPageVMs.Content?.DataContext is EditPageViewModelBase pageModels) {
                    pageModels.Dispose();
                }
            }
        }

        /// <summary>
        /// Ersetzt den Hauptframe mit einer PluginModalView
        /// </summary>
        /// <param name="window">Plugin Fenster</param>
        public void ShowPluginModalView(PluginModalView window) {
            // Must read PluginView before it is replaced, otherwise the new view would record
            // itself as its own predecessor and closing it could restore nothing.
            window.PreviousView = PluginView;
            PluginView = window;
        }

        /// <summary>
        /// Explicit interface member without setter, so callers through ILxNavigation can read but
        /// not switch the active window; it returns the same field as the public ActiveWindow.
        /// </summary>
        ILxWindow ILxNavigation.ActiveWindow {
            get => _ActiveWindow;
        }

        /// <summary>Liefert den aktuell eingeloggten Benutzer.</summary>
        public IUserInformation CurrentUser {
            get {
                // Gives null when no users-and-rights service is set yet, such as before login.
                return LxApp.Instance.UsersAndRights?.CurrentUser;
            }
        }

        public string Database {
            get {
                // Returns null when ObjectAccess is null; otherwise the object must implement
                // IDatabaseAccess for the cast to succeed.
                return ((IDatabaseAccess)LxApp.Instance.ObjectAccess)?.CurrentDataBase;
            }
        }

        public IOpenPage BasePage {
            get {
                return _BasePage;
            }
            set {
                _BasePage = value;
            }
        }

        public string SoftwareVersion {
            get {
                return LxApp.Instance.SoftwareVersion;
            }
        }

        #endregion Private Fields

        /// <summary>
        /// Name of a runtime flag; while it is set, UpdateCurrentUserInfoAsync and ResetAsync skip
        /// selecting the first navigation bar item.
        /// </summary>
        public const String DontLoadStartPageRunTimeFlag = "DONTLOADSTARTUPPAGE";

        /// <summary>
        /// Makes the given window the application main window and hooks WndProc into its message
        /// loop; the window must already have a presentation source, otherwise FromVisual returns
        /// null and AddHook throws. CloseWindow calls this again when the hooked window closes
        /// while others remain.
        /// </summary>
        public void InitializeWindowMessaging(Window window) {
            Application.Current.MainWindow = window;
            var source = PresentationSource.FromVisual(window) as HwndSource;
            source.AddHook(WndProc);
        }

        /// <summary>
        /// Empfaengt die Kommandozeilenargumente
        /// </summary>
        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref Boolean handled) {
            // Only the two message codes below are handled; every other message passes through
            // with handled untouched and a zero result.
            switch (msg) {
                // Forwarded as is to DxProcessor, which receives handled by reference and can
                // change it again after it is set here.
                case 0x4A:
                    handled = true;
                    return LxApp.Instance.DxProcessor.WindowsMessageHandler(hwnd, msg, wParam, lParam, ref handled);
                // wParam carries the id of a global atom whose name, up to 255 characters, is a
                // command line that RunCommandLine executes.
                case 0x0401:
                    try {
                        var param = wParam.ToInt32();
                        var str = new System.Text.StringBuilder(255);
                        // GlobalGetAtomName returns the number of characters copied, so zero means
                        // no readable name and nothing is run.
                        if (AtomsHelper.GlobalGetAtomName((ushort)param, str, 255) > 0) {
                            var commandToRun = str.ToString();
                            DrariLixApp.Instance.RunCommandLine(commandToRun);
                        }
                        // Deleted whether or not the name could be read, so the atom does not stay
                        // in the global table; any exception is swallowed so a failing command
                        // cannot break the message loop.
                        AtomsHelper.GlobalDeleteAtom((ushort)param);
                    }
                    catch (Exception) { }
                    // Marked handled even when an exception was swallowed, so the message does not
                    // reach default processing.
                    handled = true;
                    break;
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Erstellt und zeigt das ActiveWindow (MainWindow). Falls keines vorhanden ist, wird eines neu erstellt.
        /// </summary>
        /// <param name="noStartPage">Die Standardseite wird beim öffnen des Fensters nicht geladen</param>
        /// <returns>ActiveWindow (MainWindow)</returns>
        public ILxWindow CreateAndShowDefaultWindow(bool noStartPage = false) {
            // Reuses the first existing main window and creates one only when none exists.
            var windowVm = MainWindows.FirstOrDefault();

            // Decides whether the start page is selected later: true for a newly created window,
            // or for an existing one that has no selected navigation bar item, unless noStartPage
            // is set.
            var firstStart = false;

            if (windowVm == null) {
                // CreateDefaultWindow builds a MainWindowVm, so the cast does not yield null for
                // it; the null-conditional calls below still tolerate null.
                windowVm = CreateDefaultWindow() as MainWindowVm;
                firstStart = true;
            }
            else if (!noStartPage) {
                // Example: an existing window with five bar items of which none is selected and
                // noStartPage false sets firstStart, so its first item gets selected below.
                if (!windowVm.NavBarCollection.Any(a => a.IsSelected)) {
                    firstStart = true;
                }
            }

            windowVm?.ShowWindow();

            // Reload follows ShowWindow so the shown window refreshes its content for the current
            // user and settings.
            windowVm?.Reload();

            if (firstStart && !noStartPage) {
                // Deferred to the dispatcher because AddNavBarItems fills the bar on a background
                // task; the loop polls every 25 ms while the collection exists and is still empty,
                // then selects the first item.
                InvokeOnDispatcher.BeginInvoke(async () => {
                    while (windowVm.NavBarCollection?.Count <= 0) {
                        await Task.Delay(25);
                    }
                    windowVm.NavBarCollection.FirstOrDefault().Selected(false);
                });
            }

            return windowVm;
        }

        /// <summary>
        /// Never returns null; the list is created on first access.
        /// </summary>
        public List<MainWindowVm> MainWindows {
            get {
                if (_MainWindows == null) {
                    _MainWindows = new List<MainWindowVm>();
                }
                return _MainWindows;
            }
        }

        /// <summary>
        /// An iterator, so pages are gathered anew on every enumeration across all windows in list
        /// order, skipping windows whose OpenPages is null.
        /// </summary>
        public IEnumerable<IOpenPage> OpenPages {
            get {
                var windows = MainWindows.Where(a => a.OpenPages != null);
                foreach (var window in windows) {
                    foreach (var resultObject in window.OpenPages) {
                        yield return resultObject;
                    }
                }
            }
        }

        public IEnumerable<ILxWindow> Windows {
            get {
                return MainWindows;
            }
        }

        /// <summary>
        /// ActiveWindow abrufen
        /// </summary>
        public MainWindowVm ActiveWindow {
            get {
                return _ActiveWindow;
            }
            // Keeps at most one window flagged as active: the old one is cleared before the new
            // one is set, assigning the same window changes nothing, and null clears the flag
            // entirely.
            set {
                if (_ActiveWindow != value) {
                    if (_ActiveWindow != null) {
                        _ActiveWindow.ActiveWindow = false;
                    }
                    _ActiveWindow = value;
                    if (_ActiveWindow != null) {
                        _ActiveWindow.ActiveWindow = true;
                    }
                }
            }
        }

        public bool IsModal {
            get {
                // True as soon as one modal is on the stack; the list getter never returns null,
                // so the null-conditional only defends against that.
                return ModalWindowList?.Count > 0;
            }
        }

        /// <summary>
        /// Without modals every element counts as topmost; otherwise only elements inside the View
        /// of the last, topmost modal do.
        /// </summary>
        public bool IsInTopMostWindow(FrameworkElement element) {
            if (!IsModal) {
                return true;
            }
            return ModalWindowList.Last().View.IsChild(element);
        }

        /// <summary>
        /// Liste, welche die aktuell geoeffneten Modals enthaelt
        /// </summary>
        protected List<ILxModalWindow> ModalWindowList {
            // Created on first access, so callers can add and remove without null checks.
            get {
                if (_ModalWindowList == null) {
                    _ModalWindowList = new List<ILxModalWindow>();
                }
                return _ModalWindowList;
            }
        }

        /// <summary>
        /// Checks for subscribers first because invoking an event delegate with no handlers would
        /// throw a NullReferenceException.
        /// </summary>
        private void callModalChanged(Boolean value) {
            if (ModalChanged != null) {
                ModalChanged(value);
            }
        }

        #region ChooseThemeCommand

        private RelayCommand _ChooseThemeCommand;

        /// <summary>
        /// Always executable; opens the theme dialog through StandardDialogVm and blocks until it
        /// closes.
        /// </summary>
        public RelayCommand ChooseThemeCommand {
            get {
                if (_ChooseThemeCommand == null) {
                    _ChooseThemeCommand = new RelayCommand(
                        () => {
                            var standardDlg = StandardDialogVm.CreateDialog(typeof(ThemeDialogView), typeof(ThemeDialogVm));
                            standardDlg.ShowDialog();
                        },
                        () => {
                            return true;
                        });
                }
                return _ChooseThemeCommand;
            }
        }

        #endregion ChooseThemeCommand

        #region ShowUserInformationsCommand

        private RelayCommand _ShowUserInformationsCommand;

        /// <summary>
        /// Always shows the dialog, even without unread messages, because it passes false.
        /// </summary>
        public RelayCommand ShowUserInformationsCommand {
            get {
                if (_ShowUserInformationsCommand == null) {
                    _ShowUserInformationsCommand = new RelayCommand(
                        () => {
                            ShowUserInformations(false);
                        });
                }
                return _ShowUserInformationsCommand;
            }
        }

        /// <summary>
        /// The view model is created first so its unread state can decide whether a view is built
        /// at all; with onlyIfUnread and no unread messages nothing is shown. ShowDialog blocks the
        /// caller until the dialog closes.
        /// </summary>
        public void ShowUserInformations(Boolean onlyIfUnread) {
            var viewModel = new UserInfosPageVm();
            if (onlyIfUnread && !viewModel.HasUnreadMessages) {
                return;
            }

            var standardDlg = new StandardDialogVm(new UserInfosPage(), viewModel, null);
            standardDlg.ShowDialog();
        }

        /// <summary>
        /// Builds view and view model on the calling thread, then starts a task that marshals
        /// ShowDialog back to the dispatcher, so this method returns before the dialog is shown or
        /// closed.
        /// </summary>
        public void ShowUserInformationsNoBlock(Boolean onlyIfUnread) {
            var viewModel = new UserInfosPageVm();
            if (onlyIfUnread && !viewModel.HasUnreadMessages) {
                return;
            }

            var userControl = new UserInfosPage();
            var dialogVm = new StandardDialogVm(userControl, viewModel, null);
            Task.Factory.StartNew(() => {
                InvokeOnDispatcher.Invoke(() => {
                    dialogVm.ShowDialog();
                });
            });
        }

        #endregion ShowUserInformationsCommand

        #region DbSettingsCommand

        private RelayCommand _DbSettingsCommand;

        /// <summary>
        /// Created once with separate execute and can-execute methods; UpdateCurrentUserInfoAsync
        /// raises its CanExecuteChanged after a login.
        /// </summary>
        public RelayCommand DbSettingsCommand {
            get {
                if (_DbSettingsCommand == null) {
                    _DbSettingsCommand = new RelayCommand(dbSettingsCommandExecute,
                                                          dbSettingsCommandCanExecute);
                }
                return _DbSettingsCommand;
            }
        }

        private void dbSettingsCommandExecute() {
            ShowDatabaseDialog();
        }

        /// <summary>
        /// Builds the settings window with its view model bound to the local user settings and
        /// wraps both in a standard dialog.
        /// </summary>
        public void ShowDatabaseDialog() {
            var dbSettings = new DatabaseSettingsWindow();
            var dbSettingsVm = new DatabaseSettingsListVm(
                            DrariLixApp.Instance.LocalUserSettings,
                            dbSettings);
            dbSettings.DataContext = dbSettingsVm;
            var standardDlg = new StandardDialogVm(dbSettings, dbSettingsVm, null);
            // With no configured databases the user is asked first: Yes writes the view model's
            // current entries into the settings, saves the file and skips the dialog, while No
            // falls through to the normal dialog.
            if (DrariLixApp.Instance.LocalUserSettings.Databases.Count == 0) {
                if (LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.DbSettingsDefaultMessageBoxText,
                                                                  GarnodexRes.DbSettingsDefaultMessageBoxCaption,
                                                                  MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                    dbSettingsVm.WriteToSettings();
                    DrariLixApp.Instance.LocalUserSettings.SaveToFile(DrariLixApp.Instance.LocalUserSettingsPath);
                    return;
                }
            }
            if (LxApp.Instance != null) {
                // The settings file is saved only when the dialog returns true; cancelling or
                // closing it leaves the file as it was.
                if (standardDlg.ShowDialog() == true) {
                    if (LxApp.Instance != null) {
                        DrariLixApp.Instance.LocalUserSettings.SaveToFile(DrariLixApp.Instance.LocalUserSettingsPath);
                    }
                }
            }
        }

        /// <summary>
        /// Executable while nobody is logged in, so databases can be configured before any login,
        /// and afterwards only for admin or system users.
        /// </summary>
        private bool dbSettingsCommandCanExecute() {
            return DrariLixApp.Instance.CurrentUser == null ||
                   DrariLixApp.Instance.CurrentUser.IsAdmin ||
                   DrariLixApp.Instance.CurrentUser.IsSystem;
        }

        #endregion DbSettingsCommand

        #region DbChooseCommand

        private RelayCommand _DbChooseCommand;

        public RelayCommand DbChooseCommand {
            get {
                if (_DbChooseCommand == null) {
                    _DbChooseCommand = new RelayCommand(dbChooseCommandExecute,
                                                        dbChooseCommandCanExecute);
                }

                return _DbChooseCommand;
            }
        }

        /// <summary>
        /// Always executable.
        /// </summary>
        private bool dbChooseCommandCanExecute() {
            return true;
        }

        /// <summary>
        /// Builds the database chooser with a copy of the configured database list.
        /// </summary>
        private void dbChooseCommandExecute() {
            var dbChooseVm = new ChooseDatabase();
            var chooseVm = new ChooseDatabaseVm(dbChooseVm);
            dbChooseVm.DataContext = chooseVm;
            chooseVm.DatabaseSettingsList = new ObservableCollection<DatabaseSettings>(
                DrariLixApp.Instance.LocalUserSettings.Databases);
            // Preselection order: the settings already selected, otherwise the first entry flagged
            // Standard, otherwise the first entry, otherwise null for an empty list. Example:
            // entries A and B with only B flagged and nothing selected yet preselects B.
            if (DrariLixApp.Instance.SelectedDatabaseSettings != null) {
                chooseVm.SelectedDatabaseSettings = DrariLixApp.Instance.SelectedDatabaseSettings;
            }
            else {
                var standard = chooseVm.DatabaseSettingsList.Where(dbs =>
                                                                       dbs.Standard)
                                   .FirstOrDefault();
                if (standard == null && chooseVm.DatabaseSettingsList.Count > 0) {
                    standard = chooseVm.DatabaseSettingsList[0];
                }
                chooseVm.SelectedDatabaseSettings = standard;
            }
            dbChooseVm.ShowDialog();
            // Only a true dialog result applies the choice; false or null keeps the previously
            // selected database.
            if (dbChooseVm.DialogResult != null) {
                if (dbChooseVm.DialogResult.Value) {
                    DrariLixApp.Instance.SelectedDatabaseSettings =
                        chooseVm.SelectedDatabaseSettings;
                }
            }
        }

        #endregion DbChooseCommand

        #region OpenUserManagementCommand

        private RelayCommand _OpenUserManagementCommand;

        /// <summary>
        /// Only an admin user may open user management; a system user without the admin flag may
        /// not.
        /// </summary>
        public RelayCommand OpenUserManagementCommand {
            get {
                if (_OpenUserManagementCommand == null) {
                    _OpenUserManagementCommand = new RelayCommand(() => {
                        // Checks CanExecute again because Execute can be called directly,
                        // bypassing a disabled button.
                        if (_OpenUserManagementCommand.CanExecute(null)) {
                            ShowUserManagementDialog();
                        }
                    },
                    () => {
                        return DrariLixApp.Instance.CurrentUser != null && DrariLixApp.Instance.CurrentUser.IsAdmin;
                    });
                }
                return _OpenUserManagementCommand;
            }
        }

        public void ShowUserManagementDialog() {
            var standardDlg = StandardDialogVm.CreateDialog(typeof(UserManagementPage), typeof(UserManagementPageVm));
            standardDlg.ShowDialog();
        }

        #endregion OpenUserManagementCommand

        #region OpenDesignerCommand

        private RelayCommand _OpenDesignerCommand;

        public RelayCommand OpenDesignerCommand {
            get {
                if (_OpenDesignerCommand == null) {
                    _OpenDesignerCommand = new RelayCommand(executeOpenDesignerCommand,
                                                            canExecuteOpenDesignerCommand);
                }
                return _OpenDesignerCommand;
            }
        }

        /// <summary>
        /// Requires a logged-in user that is admin or system, or one allowed to change the designer
        /// settings group; the check itself reads the user from UsersAndRights.
        /// </summary>
        private bool canExecuteOpenDesignerCommand() {
            if (DrariLixApp.Instance.CurrentUser != null) {
                if (LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin ||
                    LxApp.Instance.UsersAndRights.CurrentUser.IsSystem) {
                    return true;
                }
                else if (LxApp.Instance.UsersAndRights.CurrentUser.MayChange(GarnodexBaseConsts.OpenDesginerSettingsGroupId)) {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Takes the designer lock before opening it; when another session already holds the lock
        /// an error box is shown instead.
        /// </summary>
        private void executeOpenDesignerCommand() {
            var lockDesignerResult = LxPaperDesignerVm.LockDesigner();
            if (lockDesignerResult) {
                var standardDlg = StandardDialogVm.CreateDialog(typeof(LxPaperDesignerView), typeof(LxPaperDesignerVm));
                standardDlg.Maximize = true;
                // ShowDialog blocks until the maximized designer closes, so the lock is released
                // only after editing ends.
                standardDlg.ShowDialog();
                LxPaperDesignerVm.UnlockDesigner();
            }
            else {
                LxApp.Instance.UserInteraction.ShowMessageBox(BaseRes.LayoutsInUseMessage, BaseRes.LayoutDesingerLocked, MessageBoxButton.OK, LxMessageBoxImage.Error);
            }
        }

        #endregion OpenDesignerCommand

        #region EditSettingsCommand

        private RelayCommand _EditSettingsCommand;

        /// <summary>
        /// Settings are shown modally; afterwards every main window reloads and help properties are
        /// set up again, because changed settings can affect them.
        /// </summary>
        public RelayCommand EditSettingsCommand {
            get {
                if (_EditSettingsCommand == null) {
                    _EditSettingsCommand = new RelayCommand(() => {
                        if (_EditSettingsCommand.CanExecute(null)) {
                            LxApp.Instance.Settings.ShowSettingsDialog();
                            foreach (var item in MainWindows) {
                                item.Reload();
                            }
                            if (LxApp.Instance != null) {
                                DrariLixApp.Instance.setupHelpProperties();
                            }
                        }
                    },
                    canExecuteEditSettingsCommand);
                }
                return _EditSettingsCommand;
            }
        }

        /// <summary>
        /// Denied without a user, when every group of the user is a domain group, or when the user
        /// has no groups. Example: groups Domain and Local give 1 against 2, so with two groups it
        /// returns true; a single Domain group gives 1 against 1 and returns false; an empty list
        /// already matches the first comparison as 0 against 0.
        /// </summary>
        private Boolean canExecuteEditSettingsCommand() {
            if (DrariLixApp.Instance.CurrentUser != null) {
                if (DrariLixApp.Instance.CurrentUser.Groups.Where(a => a.Kind == UserGroupKind.Domain).Count() == DrariLixApp.Instance.CurrentUser.Groups.Count()) {
                    return false;
                }
                if (DrariLixApp.Instance.CurrentUser.Groups.Count() == 0) {
                    return false;
                }
                return true;
            }

            return false;
        }

        #region CheckForApplicationUpdatesCommand

        private RelayCommand _CheckForApplicationUpdatesCommand;

        /// <summary>
        /// Always enabled; CanUpdate decides at execution time.
        /// </summary>
        public RelayCommand CheckForApplicationUpdatesCommand {
            get {
                if (_CheckForApplicationUpdatesCommand == null) {
                    _CheckForApplicationUpdatesCommand = new RelayCommand(() => {
                        CheckForApplicationUpdates();
                    },
                    () => {
                        return true;
                    });
                }

                return _CheckForApplicationUpdatesCommand;
            }
        }

        /// <summary>
        /// Append and plugin modes silently refuse; in other modes a running update refuses with a
        /// warning box.
        /// </summary>
        private Boolean CanUpdate() {
            var isPluginMode = LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Append, AppRunMode.PluginMode);
            if (isPluginMode || UpdateManager.IsUpdateRunning) {
                if (!isPluginMode) {
                    LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.UpdaterIsBusy);
                }
                return false;
            }
            return true;
        }

        private void CheckForApplicationUpdates() {
            if (!CanUpdate()) {
                return;
            }
            // Shows the update information; the meaning of the null and two false arguments is
            // defined by UpdateManager.
            UpdateManager.ShowUpdateInfos(null, false, false);
        }

        #endregion CheckForApplicationUpdatesCommand

        #region CheckForDatasetUpdatesCommand

        private RelayCommand _CheckForDatasetUpdatesCommand;

        /// <summary>
        /// Disabled while the application runs with the Offline flag.
        /// </summary>
        public RelayCommand CheckForDatasetUpdatesCommand {
            get {
                if (_CheckForDatasetUpdatesCommand == null) {
                    _CheckForDatasetUpdatesCommand = new RelayCommand(() => {
                        CheckForDataSetUpdates();
                    },
                    () => {
                        return !LxApp.Instance.RunMode.HasFlag(AppRunMode.Offline);
                    });
                }

                return _CheckForDatasetUpdatesCommand;
            }
        }

        private void CheckForDataSetUpdates() {
            if (!CanUpdate()) {
                return;
            }
            // Loads the version file named by UpdateManager and downloads datasets on a worker
            // task so the UI stays responsive; any exception is reported from that task through
            // ShowErrorBox.
            Task.Factory.StartNew(() => {
                try {
                    UpdateManager.DownloadAndUpdateDataSets(Garnodex.Base.VersionInfos.VersionInfo.Load(UpdateManager.NewVersionFilePath), false, false, false);
                }
                catch (Exception e) {
                    LxApp.Instance.UserInteraction.ShowErrorBox(e);
                }
            });
        }

        #endregion CheckForDatasetUpdatesCommand

        #region UpdaterSettings

        private RelayCommand _UpdaterSettings;

        /// <summary>
        /// Limited to admin or system users, and refuses with a warning while an update is already
        /// running.
        /// </summary>
        public RelayCommand UpdaterSettings {
            get {
                if (_UpdaterSettings == null) {
                    _UpdaterSettings = new RelayCommand(() => {
                        if (UpdateManager.IsUpdateRunning) {
                            LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.UpdaterIsBusy);
                            return;
                        }
                        // An indeterminate modal progress bar covers the wait, because the updater
                        // runs as a separate process in settings mode.
                        var progressBar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                        progressBar.IsIndeterminate = true;
                        progressBar.Text = GarnodexRes.UpdaterWaitingForExit;
                        progressBar.ShowModal();
                        Boolean started;
                        var process = UpdateManager.StartUpdater(UpdaterMode.Settings, out started);
                        // Keeps waiting until the updater process has exited; only then is the
                        // progress bar closed.
                        InvokeOnDispatcher.WaitWhile(() => !process.HasExited, 100, 0);
                        progressBar.Close();
                        // Runs on the dispatcher after the updater ends so UpdateManager can react
                        // to what the updater left behind.
                        InvokeOnDispatcher.Invoke(() => {
                            UpdateManager.CheckAndHandleReentrance();
                        });
                    },
                    () => {
                        return DrariLixApp.Instance.CurrentUser != null &&
                               (DrariLixApp.Instance.CurrentUser.IsAdmin || DrariLixApp.Instance.CurrentUser.IsSystem);
                    });
                }
                return _UpdaterSettings;
            }
        }

        #endregion UpdaterSettings

        #endregion EditSettingsCommand

        #region ShowAboutDialog

        private RelayCommand<String> _ShowAboutDialog;

        /// <summary>
        /// The parameter names an item of the about dialog to preselect; blank, null or unknown
        /// names leave the dialog's own default selection, and F11 passes SupportInfo.
        /// </summary>
        public RelayCommand<String> ShowAboutDialog {
            get {
                if (_ShowAboutDialog == null) {
                    _ShowAboutDialog = new RelayCommand<string>((tab) => {
                        var userControl = new Garnodex.About.AboutDialog();
                        var viewModel = new Garnodex.About.AboutDialogVm();
                        var dialog = new StandardDialogVm(userControl, viewModel);
                        if (!String.IsNullOrWhiteSpace(tab)) {
                            var about = viewModel.Items.Where(a => a.Name == tab).FirstOrDefault();
                            if (about != null) {
                                viewModel.SelectedItem = about;
                            }
                        }
                        dialog.ShowDialog();
                    });
                }
                return _ShowAboutDialog;
            }
        }

        #endregion ShowAboutDialog

        #region OpenUploadTool

        private RelayCommand<String> _OpenToolCommand;

        /// <summary>
        /// The parameter is a file name resolved against the program directory; the two file names
        /// bound to F9 and F10 can each be switched off by a boolean setting, which shows a stop
        /// message instead of starting anything.
        /// </summary>
        public RelayCommand<string> OpenToolCommand {
            get {
                if (_OpenToolCommand == null) {
                    _OpenToolCommand = new RelayCommand<string>((path) => {
                        try {
                            if (path == "TalravoUpload.exe" && LxApp.Instance.Settings.GetValue<bool>(GarnodexConsts.DisableUpToolSettingsId)) {
                                LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.UploadToolDeactivated, GarnodexRes.FunctionDeactivated, MessageBoxButton.OK, LxMessageBoxImage.Stop);
                                return;
                            }
                            if (path == "TeamViewerQS.exe" && LxApp.Instance.Settings.GetValue<bool>(GarnodexConsts.DisableRemoteToolSettingsId)) {
                                LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.RemoteToolDeactivated, GarnodexRes.FunctionDeactivated, MessageBoxButton.OK, LxMessageBoxImage.Stop);
                                return;
                            }
                            Process.Start(Path.Combine(LxApp.Instance.ProgramDir, path));
                        }
                        catch (Exception e) {
                            LxApp.Instance.UserInteraction.ShowMessageBox($"Fehler beim öffnen von {path}:\r\n{e.Message}"
                                                                          , "Fehler!");
                        }
                    });
                }

                return _OpenToolCommand;
            }
        }

        #endregion OpenUploadTool

        #region Login command

        private RelayCommand<bool> _LoginCommand;

        /// <summary>
        /// The boolean parameter is alwaysPrompt: true skips every automatic login and goes
        /// straight to the dialog with Windows login preset.
        /// </summary>
        public RelayCommand<bool> LoginCommand {
            get {
                if (_LoginCommand == null) {
                    _LoginCommand = new RelayCommand<bool>(loginCommandExecute,
                                                           loginCommandCanExecute);
                }
                return _LoginCommand;
            }
        }

        /// <summary>
        /// Always true, so the check inside loginCommandExecute never blocks.
        /// </summary>
        private bool loginCommandCanExecute(bool alwaysPrompt) {
            return true;
        }

        private void loginCommandExecute(bool alwaysPrompt) {
            if (!loginCommandCanExecute(alwaysPrompt)) {
                return;
            }

            // Filled by the first source that yields a user; when it is still null after the
            // automatic attempts, the dialog loop below runs.
            User userViaLogin = null;

            if (!alwaysPrompt) {
                // Without forced prompting, user name and password from the command line come
                // first; without them the current Windows identity is tried.
                if (!String.IsNullOrEmpty(DrariLixApp.Instance.ParamUser)) {
                    Boolean doubleSid = false;
                    userViaLogin = DrariLixApp.Instance.GetUserFromCredentials(false,
                                                                                DrariLixApp.Instance.ParamUser,
                                                                                DrariLixApp.Instance.ParamPass,
                                                                                out doubleSid);
                }
                else {
                    userViaLogin = DrariLixApp.Instance.GetUserWithCurrentWindowsIdentity();
                }
            }

            // Last resort before the dialog: the last user name stored in settings with a null
            // password; whether that yields a user is up to GetUserFromCredentials.
            if (!alwaysPrompt &&
                userViaLogin == null) {
                String userName = LxApp.Instance.Settings.GetValue<String>(GarnodexConsts.LastUserSettingId);
                Boolean doubleSid = false;
                userViaLogin = DrariLixApp.Instance.GetUserFromCredentials(
                    false,
                    userName, null,
                    out doubleSid);
            }

            if (userViaLogin == null) {
                bool? loginResult = null;

                // The try counter lives on the application instance and restarts at zero for every
                // dialog session.
                DrariLixApp.Instance.LoginTrys = 0;

                // Repeats while fewer than three tries were made, the dialog was confirmed and no
                // user was found. Example: two wrong passwords then a correct one ends after the
                // third try with a user; three wrong ones end with LoginTrys at 3.
                do {
                    DrariLixApp.Instance.LoginTrys++;
                    var loginDV = StandardDialogVm.CreateDialog(typeof(LoginWindow), typeof(LoginWindowVm));
                    LoginWindowVm loginVm = loginDV.PageVm as LoginWindowVm;
                    // The dialog is prefilled with the last stored user name each time it reopens.
                    loginVm.UserName = LxApp.Instance.Settings.GetValue<String>(GarnodexConsts.LastUserSettingId);
                    loginVm.IsWindowsUserLogin = alwaysPrompt;
                    loginResult = loginDV.ShowDialog();
                    if (loginResult.HasValue && loginResult.Value) {
                        Boolean doubleSid = false;
                        userViaLogin = DrariLixApp.Instance.GetUserFromCredentials(loginVm.IsWindowsUserLogin,
                                                                                    loginVm.UserName,
                                                                                    loginVm.Password,
                                                                                    out doubleSid);
                        if (userViaLogin == null) {
                            LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.LoginUserOrPasswordWrong);
                        }
                        else {
                            // A user restricted to SID login who entered name and password is
                            // refused unless admin or system; setting loginResult to false ends
                            // the loop.
                            if (userViaLogin.IsSidLoginOnly && !loginVm.IsWindowsUserLogin && !userViaLogin.IsAdmin && !userViaLogin.IsSystem) {
                                LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.LoginOnlyOverSID);
                                loginResult = false;
                            }
                            else if (!doubleSid && String.IsNullOrEmpty(userViaLogin.WindowsSid) && !userViaLogin.UsernameAndPasswordLoginOnly) {
                                var currentWindowsUser = DrariLixApp.Instance.GetUserWithCurrentWindowsIdentity();
                                Boolean continueSave = true;
                                // If another application user already owns the current Windows
                                // account and is not SID-only, the account is moved only after a
                                // Yes; No or a failed lock cancels the binding.
                                if (currentWindowsUser != null && !currentWindowsUser.IsSidLoginOnly) {
                                    if (LxApp.Instance.UserInteraction.ShowMessageBox(String.Format(GarnodexRes.LoginChangeWindowsUser, currentWindowsUser, userViaLogin),
                                                                  GarnodexRes.LoginChangeWindowsUserCaption,
                                                                  MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                                        // Locked before the change so the commit is allowed; the
                                        // SID is cleared, committed and the lock released in this
                                        // order.
                                        if (LxApp.Instance.ObjectAccess.LockObject(currentWindowsUser)) {
                                            currentWindowsUser.WindowsSid = null;
                                            LxApp.Instance.ObjectAccess.Commit(currentWindowsUser);
                                            LxApp.Instance.ObjectAccess.UnlockObject(currentWindowsUser);
                                        }
                                        else {
                                            LxApp.Instance.UserInteraction.ShowWarningBox(String.Format(GarnodexRes.LockingFailed, currentWindowsUser));
                                            continueSave = false;
                                        }
                                    }
                                    else {
                                        continueSave = false;
                                    }
                                }
                                // Stores the SID of the current Windows identity on the logged-in
                                // user under a lock; a failed lock only warns and the login still
                                // proceeds.
                                if (continueSave && userViaLogin != null && !userViaLogin.IsSidLoginOnly) {
                                    var currentWindowsIdentity = WindowsIdentity.GetCurrent();
                                    if (currentWindowsIdentity != null &&
                                        currentWindowsIdentity.User != null) {
                                        if (LxApp.Instance.ObjectAccess.LockObject(userViaLogin)) {
                                            userViaLogin.WindowsSid = currentWindowsIdentity.User.Value;
                                            LxApp.Instance.ObjectAccess.Commit(userViaLogin);
                                            LxApp.Instance.ObjectAccess.UnlockObject(userViaLogin);
                                        }
                                        else {
                                            LxApp.Instance.UserInteraction.ShowWarningBox(String.Format(GarnodexRes.LockingFailed, userViaLogin));
                                        }
                                    }
                                }
                            }
                        }
                    }
                } while (DrariLixApp.Instance.LoginTrys < 3 && loginResult.HasValue && loginResult.Value && userViaLogin == null);

                // Three confirmed tries without a user end the application after a warning.
                if (loginResult.HasValue &&
                    loginResult.Value &&
                    DrariLixApp.Instance.LoginTrys >= 3 && userViaLogin == null) {
                    LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.LoginTooManyTriesWarning);
                    LxApp.Instance.ShutdownGracefully();
                }

                // Cancelling the dialog while nobody is logged in ends the application; on a
                // re-login with a session already active, cancelling keeps that session, and a
                // null dialog result triggers neither branch.
                if (loginResult.HasValue && !loginResult.Value && !DrariLixApp.Instance.IsLoggedIn) {
                    LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.LoginNoCurrentUser);
                    LxApp.Instance.ShutdownGracefully();
                }
            }
            // A found user becomes the current user; the user info refresh and window reset are
            // started without being awaited.
            if (userViaLogin != null) {
                DrariLixApp.Instance.IsLoggedIn = true;
                DrariLixApp.Instance.CurrentUser = userViaLogin;
                UpdateCurrentUserInfoAsync(true);
                ResetAsync();
            }
        }

        #endregion Login command

        #region Delete Object

        private RelayCommand _ShowDeleteObjectsCommand;

        /// <summary>
        /// Always executable; opens the deleted objects view in a tab of the active window through
        /// Show.
        /// </summary>
        public RelayCommand ShowDeleteObjectsCommand {
            get {
                if (_ShowDeleteObjectsCommand == null) {
                    _ShowDeleteObjectsCommand = new RelayCommand(() => {
                        var deleteView = new DeletedObjectView();
                        var deleteVm = new DeleteObjectsViewVm(deleteView, deleteView);
                        Show(deleteVm);
                    }, () => {
                        return true;
                    });
                }
                return _ShowDeleteObjectsCommand;
            }
        }

        /// <summary>
        /// True only for a logged-in system user; each step of the chain is checked for null so it
        /// can be bound before login.
        /// </summary>
        public bool EnableDeleteObjectCommand {
            get {
                return LxApp.Instance != null &&
                       LxApp.Instance.UsersAndRights != null &&
                       LxApp.Instance.UsersAndRights.CurrentUser != null &&
                       LxApp.Instance.UsersAndRights.CurrentUser.IsSystem;
            }
        }

        /// <summary>
        /// Resolves the id first and shows a warning with the id when no object exists.
        /// </summary>
        private void showObjectModal(LxId id, object initobj, BackToInfo backToInfo, Boolean showImmediately) {
            var obj = LxApp.Instance.ObjectAccess.GetObject(id);
            if (obj == null) {
                LxApp.Instance.UserInteraction.ShowWarningBox(String.Format(GarnodexRes.ObjectWithIdNotFound, id));
                return;
            }
            showObjectModal(obj, initobj, backToInfo, showImmediately);
        }

        /// <summary>
        /// Wraps a single BackToInfo into a one-element list; null stays null, so no back target is
        /// added.
        /// </summary>
        private void showObjectModal(LxObject lxObj, object initobj, BackToInfo backToInfo, Boolean showImmediately) {
            List<BackToInfo> backto = null;
            if (backToInfo != null) {
                backto = new List<BackToInfo> { backToInfo };
            }
            showObjectModal(lxObj, initobj, backto, showImmediately);
        }

        /// <summary>
        /// Needs at least two entries, the currently shown object and one to return to.
        /// </summary>
        public Boolean CanPluginViewBack {
            get => _PluginLxObjectHistory?.Count > 1;
        }

        public void ResetPluginViewHistory() =>
            _PluginLxObjectHistory?.Clear();

        /// <summary>
        /// Drops the current object and shows the previous one again. Example: history A, B, C
        /// removes C and shows B; B is already present, so showObjectModal does not add it twice
        /// and the history becomes A, B.
        /// </summary>
        public void PluginViewBack() {
            if (_PluginLxObjectHistory?.Count > 1) {
                var current = _PluginLxObjectHistory.Last();
                _PluginLxObjectHistory.Remove(current);
                var previous = _PluginLxObjectHistory.Last();
                ShowModal(previous, true);
            }
        }

        /// <summary>
        /// Erzeugt die LxObject View und zeigt sie im Modal an
        /// </summary>
        /// <param name="lxObj">LxObject</param>
        private ILxModalWindow showObjectModal(LxObject lxObj, object initobj, IEnumerable<BackToInfo> backToInfos, bool showImmediately) {
            // Builds the object's view and wraps it in a modal page; when GenerateView returns
            // null, nothing is opened and null is returned.
            ObjectEditPage objectInfo;
            UserControl cntrl = LxApp.Instance.GenerateView(lxObj, out objectInfo);
            if (cntrl == null) {
                return null;
            }
            // The object name is refreshed first because it becomes the control tag and later the
            // window title.
            lxObj.UpdateObjectName();
            cntrl.Tag = lxObj.ObjectName;
            var mvm = new ModalPageVm(LxApp.Instance.GetTypeInfo(lxObj.GetType()));
            var pageVm = cntrl.DataContext as EditPageViewModelBase;

            // Only edit page view models receive the back targets, the modal flag and the maximize
            // preference; other views keep the modal page defaults.
            if (pageVm != null) {
                if (backToInfos != null) {
                    pageVm.BackTo.AddRange(backToInfos);
                }
                pageVm.IsModal = true;
                mvm.Maximize = pageVm.Maximize;
            }

            mvm.ModalPage.Tag = cntrl.Tag;
            mvm.Content = cntrl;

            ILxModalWindow win;

            // Every modal already open is locked so only the new topmost layer accepts input.
            foreach (var item in ModalWindowList) {
                item.Locked = true;
            }
            // Plugin and append modes use a stretched in-frame view and record the object in the
            // back history; other modes open a separate modal window.
            if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.PluginMode, AppRunMode.Append)) {
                var modalPluginView = new PluginModalView(this);
                modalPluginView.SetStretched(true);
                win = modalPluginView;

                if (_PluginLxObjectHistory == null) {
                    _PluginLxObjectHistory = new List<LxObject>();
                }
                if (!_PluginLxObjectHistory.Contains(lxObj)) {
                    _PluginLxObjectHistory.Add(lxObj);
                }
            }
            else {
                win = new ModalWindow(this);
            }
            mvm.ModalPage.ModalWindow = win;
            win.View = mvm.ModalPage;
            if (mvm.ModalPage.Tag != null) {
                win.Title = mvm.ModalPage.Tag.ToString();
            }
            ModalWindowList.Add(win);
            // The Closed handler removes the layer from the stack when it closes by itself and
            // clears the Modal flag once none remain.
            win.Closed += new ClosedDelegate(ModalWindow_Closed);
            foreach (var item in MainWindows) {
                item.Modal = true;
            }

            // Minimum size is 400 wide and 200 high; maximized pages are resizable and not fitted
            // to content, while all others fit their content and keep a fixed size.
            win.MinHeight = 200;
            win.MinWidth = 400;
            win.FitToContent = !mvm.Maximize;
            win.Resizeable = mvm.Maximize;

            // With showImmediately false the caller must call Show on the returned window; it is
            // still on the stack and already locks the layers beneath.
            if (showImmediately) {
                win.Show();
            }

            win.Maximize = mvm.Maximize;
            callModalChanged(true);
            return win;
        }

        /// <summary>
        /// Returns false and tells the user when the object is marked for deletion, so callers skip
        /// opening it.
        /// </summary>
        private static Boolean checkForDeletion(LxObject obj) {
            if (obj.ObjectState == LxObjectState.Delete) {
                LxApp.Instance.UserInteraction.ShowMessageBox(
                    String.Format(GarnodexRes.ObjectDeletedMessageP1,
                                  obj.ObjectName));
                return false;
            }
            return true;
        }

        #endregion Delete Object

        /// <summary>
        /// Searches every tab of every main window for a current page containing the object; the
        /// first window in list order and its first matching tab are returned, and both outputs
        /// stay null on false.
        /// </summary>
        public Boolean IsShown(object anything, out ILxWindow window, out ILxTab tab) {
            window = null;
            tab = null;
            if (MainWindows.Any(a => a.Tabs.Any(b => b.CurrentPage.PageContains(anything)))) {
                var win = MainWindows.Where(a => a.Tabs.Any(b => b.CurrentPage.PageContains(anything))).FirstOrDefault();
                var t = win.Tabs.Where(a => a.CurrentPage.PageContains(anything)).FirstOrDefault();
                tab = t;
                window = win;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same search as IsShown but true only when the found tab is the current tab of the active
        /// window. Example: shown in a background tab of the active window gives false while window
        /// and tab are still filled.
        /// </summary>
        public Boolean IsActive(object anything, out ILxWindow window, out ILxTab tab) {
            window = null;
            tab = null;
            if (MainWindows.Any(a => a.Tabs.Any(b => b.CurrentPage.PageContains(anything)))) {
                var win = MainWindows.Where(a => a.Tabs.Any(b => b.CurrentPage.PageContains(anything))).FirstOrDefault();
                var t = win.Tabs.Where(a => a.CurrentPage.PageContains(anything)).FirstOrDefault();
                tab = t;
                window = win;
                if (win == ActiveWindow && t == ActiveWindow.CurrentTab) {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Delegates to the active window, so one must be set before these are called.
        /// </summary>
        public void SelectNavBarItem(ILxNavBarItem item, Boolean selectedFromCode) {
            ActiveWindow.SelectNavBarItem(item, selectedFromCode);
        }

        public void SelectNavBarItem(object anything) {
            ActiveWindow.SelectNavBarItem(anything);
        }

        /// <summary>
        /// Laedt die Ansicht des Navigators neu
        /// </summary>
        public async Task UpdateCurrentUserInfoAsync(bool userswitch) {
            var appRunMode = LxApp.Instance.RunMode;

            if (appRunMode.HasFlag(AppRunMode.Background) || appRunMode.HasFlag(AppRunMode.Masterthings)) {
                return;
            }

            // These five commands check the current user, so their bound controls must query
            // CanExecute again after a user change.
            OpenUserManagementCommand.RaiseCanExecuteChanged();
            OpenDesignerCommand.RaiseCanExecuteChanged();
            EditSettingsCommand.RaiseCanExecuteChanged();
            DbSettingsCommand.RaiseCanExecuteChanged();
            UpdaterSettings.RaiseCanExecuteChanged();

            if (userswitch) {
                // Waits for any running AddNavBarItems fill before selecting the start item; the
                // null-conditional also tolerates a bar that is still empty.
                await _NavbarSemaphore.WaitAsync();
                if (ActiveWindow != null && !LxApp.Instance.RuntimeFlags.GetFlag(DontLoadStartPageRunTimeFlag)) {
                    ActiveWindow.NavBarCollection.FirstOrDefault()?.Selected(false);
                }
                _NavbarSemaphore.Release();

                // On a user switch every window reloads here and again at the end of the method.
                foreach (var window in MainWindows) {
                    window.Reload();
                }
            }

            // Raised by name so bindings to CurrentUser and Database read the new user and
            // database.
            OnPropertyChanged("CurrentUser");
            OnPropertyChanged("Database");

            foreach (var window in MainWindows) {
                window.Reload();
            }
        }

        /// <summary>
        /// Returns the first window with an open page containing the object, or null.
        /// </summary>
        public ILxWindow GetWindow(object anything) {
            return MainWindows.Where(a => a.OpenPages.Where(b => b.PageContains(anything)).Count() > 0).FirstOrDefault();
        }

        /// <summary>
        /// Versteckt ein modales Fenster wieder und entsperrt das darunterliegende modale Fenster.
        /// </summary>
        /// <param name="window">Fenster welches versteckt werden soll, falls null wird das letzte benutzt</param>
        public void HideModal(ILxModalWindow window = null) {
            var win = window ?? (ModalWindowList != null ? ModalWindowList.LastOrDefault() : null);
            if (win != null) {
                FrameworkElement previousPluginView = null;
                var wind = win as ModalWindow;
                var pluginWind = win as PluginModalView;

                if (wind != null) {
                    wind.Close();
                }
                // When another plugin view sits above the removed one in the stack, it inherits
                // the removed view's PreviousView so the chain of views to restore skips the
                // removed layer. Example: stack P1, P2 and hiding P1 gives P2 the view that P1 had
                // replaced.
                if (pluginWind != null) {
                    int pos = ModalWindowList.IndexOf(pluginWind);
                    if (pos + 1 < ModalWindowList.Count) {
                        (ModalWindowList[pos + 1] as PluginModalView).PreviousView = pluginWind.PreviousView;
                    }
                    pluginWind.Close(true);
                }

                // Removing a window that a Closed handler already removed just returns false.
                if (ModalWindowList != null) {
                    ModalWindowList.Remove(win);
                    // The new topmost layer is unlocked, and when it is a plugin view it becomes
                    // the frame content again.
                    if (ModalWindowList.Count > 0) {
                        win = ModalWindowList.LastOrDefault();
                        win.Locked = false;
                        pluginWind = win as PluginModalView;
                        if (pluginWind != null) {
                            previousPluginView = pluginWind;
                        }
                    }
                    else {
                        // Here win is still the removed layer, since nothing remains on the stack.
                        pluginWind = win as PluginModalView;
                        //Folgendes Fenster ist wieder ein Plugin-Fenster, also vorheriges Plugin-Fenster wieder anzeigen
                        if (pluginWind != null) {
                            previousPluginView = pluginWind.PreviousView;
                        }
                    }
                }

                if (previousPluginView != null) {
                    PluginView = previousPluginView;
                }
            }
        }

        /// <summary>
        /// Konvertiert ein Modal zu einem Tab
        /// </summary>
        /// <param name="newtab">Wenn true wird ein neuer Tab erstellt, andernfalls wird die aktuelle Seite d. Tab geändert</param>
        public void ConvertModalPage(Boolean newtab = false) {
            FrameworkElement frameView;
            var window = ActiveWindow;
            if (ModalWindowList == null || ModalWindowList.Count == 0) {
                return;
            }
            var modalVm = ModalWindowList.LastOrDefault();
            var removed = ModalWindowList.Remove(modalVm);
            var mvm = modalVm as PluginModalView;
            var wind = modalVm as ModalWindow;
            // A plugin layer restores the frame content it had replaced before closing; a modal
            // window is simply closed.
            if (mvm != null) {
                frameView = mvm.View;
                PluginView = mvm.PreviousView;
                mvm.Close(true);
            }
            else {
                frameView = wind.View as UserControl;
                wind.Close();
            }
            EditPageViewModelBase basePage = null;
            FrameworkElement page = null;

            // The edit page is found either as the frame itself, when its DataContext is an edit
            // page view model, or as the content of a modal page view model.
            if (frameView != null &&
                frameView.DataContext != null &&
                frameView.DataContext is EditPageViewModelBase) {
                page = frameView;
                basePage = frameView.DataContext as EditPageViewModelBase;
            }

            if (frameView.DataContext is ModalPageVm &&
                (frameView.DataContext as ModalPageVm).Content.DataContext is
                 EditPageViewModelBase) {
                page = (frameView.DataContext as ModalPageVm).Content;
                basePage =
                    (frameView.DataContext as ModalPageVm).Content.DataContext as
                    EditPageViewModelBase;
            }
            // The frame's DataContext is cleared so the frame no longer holds the page view model;
            // the page gets its own view model reassigned below.
            if (frameView != null) {
                frameView.DataContext = null;
                frameView = null;
            }
            // When neither shape matched, the modal is closed and nothing is opened.
            if (page != null && basePage != null) {
                page.DataContext = basePage;
                //Neu oeffnen
                var obj = basePage.LxObject;
                var view = new EditObjectPage() {
                    Language = System.Windows.Markup.XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                };
                var vm = new EditObjectPageVm(page, obj) {
                    Name = obj.ObjectName,
                    LxObject = obj
                };
                // Back targets carry over and the page leaves modal mode before it is placed in a
                // tab.
                vm.BackTo.AddRange(basePage.BackTo);
                basePage.IsModal = false;
                //Tab oder View
                if (newtab) {
                    var tab = new LxTab();
                    tab.Window = window;
                    window.Tabs.Add(tab);
                    tab.CurrentOpenPage = vm;
                }
                else {
                    var tab = window.CurrentTab as LxTab;
                    tab.CurrentOpenPage = vm;
                }
            }
        }

        /// <summary>
        /// Schliesst ein uebergebenes Objekt in allen Haupt-Fenstern
        /// </summary>
        /// <param name="anything">Objekt</param>
        public void Close(object anything) {
            foreach (var win in MainWindows) {
                win.Close(anything);
            }
        }

        /// <summary>
        /// Zeigt ein uebergebenes Objekt an
        /// </summary>
        /// <param name="anything"></param>
        /// <param name="showImmediately">Das Fenster sofort anzeigen</param>
        /// <returns>ModalWindow</returns>
        public ILxModalWindow ShowModal(object anything, Boolean showImmediately = true) {
            // The null is cast to select the overload taking a list of back targets.
            return ShowModal(anything, null as IEnumerable<BackToInfo>, showImmediately);
        }

        public ILxModalWindow ShowModal(object anything, BackToInfo backToInfo, Boolean showImmediately = true) {
            List<BackToInfo> backto = null;
            if (backToInfo != null) {
                backto = new List<BackToInfo> { backToInfo };
            }
            return ShowModal(anything, backto, showImmediately);
        }

        /// <summary>
        /// Background and Masterthings runs never show UI and return null.
        /// </summary>
        public ILxModalWindow ShowModal(object anything, IEnumerable<BackToInfo> backToInfos, Boolean showImmediately = true) {
            if (LxApp.Instance.RunMode.HasFlag(AppRunMode.Background) ||
                LxApp.Instance.RunMode.HasFlag(AppRunMode.Masterthings)) {
                return null;
            }
            // Object info and ids are resolved to their object, and all three object forms open
            // through showObjectModal.
            var objInfo = anything as LxObjectInfo;
            if (objInfo != null) {
                LxId id = objInfo.Id;
                if (id != null) {
                    return showObjectModal(id.Object, anything, backToInfos, showImmediately);
                }
            }
            if (anything is LxId) {
                LxId id = anything as LxId;
                if (id != null) {
                    return showObjectModal(id.Object, anything, backToInfos, showImmediately);
                }
            }
            if (anything is LxObject) {
                LxObject obj = anything as LxObject;
                if (obj != null) {
                    return showObjectModal(obj, anything, backToInfos, showImmediately);
                }
            }

            // Any other framework element becomes a modal layer directly: main windows turn modal
            // and existing layers lock before the new one is pushed, and in plugin or append mode
            // the view is not stretched and no history entry is kept.
            var frame = anything as FrameworkElement;
            if (frame != null) {
                foreach (var win in MainWindows) {
                    win.Modal = true;
                }
                foreach (var win in ModalWindowList) {
                    win.Locked = true;
                }
                ILxModalWindow modal;
                if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.PluginMode, AppRunMode.Append)) {
                    var modalPluginView = new PluginModalView(this);
                    modalPluginView.SetStretched(false);
                    modal = modalPluginView;
                }
                else {
                    modal = new ModalWindow(this);
                }
                ModalWindowList.Add(modal);
                modal.Closed += new ClosedDelegate(ModalWindow_Closed);
                // The title is taken from the element before it is assigned as View.
                modal.Title = getTitle(frame);

                modal.View = frame;
                if (showImmediately) {
                    modal.Show();
                }
                callModalChanged(true);
                return modal;
            }

            // Anything that cannot be shown is reported with its text and null is returned.
            LxApp.Instance.UserInteraction.ShowMessageBox(anything.ToString(), GarnodexRes.NoShowPossibilityFound);
            return null;
        }

        /// <summary>
        /// Title priority: the page title of a StandardDialogVm DataContext, then a string Tag,
        /// then a fixed fallback title.
        /// </summary>
        private static String getTitle(object anything) {
            String result = String.Empty;
            if (anything is FrameworkElement) {
                var wnd = anything as FrameworkElement;
                if (wnd.DataContext != null && wnd.DataContext is StandardDialogVm) {
                    var wndDialog = wnd.DataContext as StandardDialogVm;
                    if (!String.IsNullOrWhiteSpace(wndDialog.PageVm.Title)) {
                        result = wndDialog.PageVm.Title;
                    }
                }
                if (String.IsNullOrWhiteSpace(result) && wnd.Tag is String) {
                    result = wnd.Tag as String;
                }
            }
            else if (anything is Page) {
                var page = anything as Page;
                if (!String.IsNullOrWhiteSpace(page.Title) && !String.IsNullOrWhiteSpace(page.Title)) {
                    result = page.Title;
                }
            }
            if (String.IsNullOrWhiteSpace(result)) {
                result = "Talravo 5";
            }
            return result;
        }

        /// <summary>
        /// Liefert das aktuelle modale Fenster, sofern vorhanden.
        /// </summary>
        /// <returns>Modales Fenster als Window oder null, wenn kein modales Fenster geöffnet ist.</returns>
        public Window GetCurrentModalWindow() {
            // Null when no modal is open or the topmost layer is not a WPF Window.
            return ModalWindowList?.LastOrDefault() as Window;
        }

        #region ShutDown
        /// <summary>
        /// Stores geometry only for a logged-in user and a real window, keyed by the window type's
        /// full name, so every window of one type shares a single set of values.
        /// </summary>
        private void SaveWindowLocation(MainWindowVm windowVm) {

            if (LxApp.Instance.UsersAndRights.CurrentUser != null && windowVm.Window != null) {
                var settingBackupTypeName = windowVm.Window.GetType().FullName;
                // A coordinate beyond the virtual screen is not stored; the window's InternalTop
                // or InternalLeft is saved instead when set, otherwise the previous value stays.
                // Example: Top 5000 on a 2160 high virtual screen stores InternalTop.
                if (windowVm.Window.Top < SystemParameters.VirtualScreenHeight)
                    LxApp.Instance.Settings.SetValue(GarnodexConsts.WindowTopSettingId, settingBackupTypeName, windowVm.Window.Top);
                else if (windowVm.InternalTop.HasValue)
                    LxApp.Instance.Settings.SetValue(GarnodexConsts.WindowTopSettingId, settingBackupTypeName, windowVm.InternalTop);
                if (windowVm.Window.Left < SystemParameters.VirtualScreenWidth)
                    LxApp.Instance.Settings.SetValue(GarnodexConsts.WindowLeftSettingId, settingBackupTypeName, windowVm.Window.Left);
                else if (windowVm.InternalLeft.HasValue)
                    LxApp.Instance.Settings.SetValue(GarnodexConsts.WindowLeftSettingId, settingBackupTypeName, windowVm.InternalLeft);
                LxApp.Instance.Settings.SetValue(GarnodexConsts.WindowHeightSettingId, settingBackupTypeName, windowVm.Window.Height);
                LxApp.Instance.Settings.SetValue(GarnodexConsts.WindowWidthSettingId, settingBackupTypeName, windowVm.Window.Width);
                LxApp.Instance.Settings.SetValue(GarnodexConsts.WindowNavBarWidthSettingId, settingBackupTypeName, windowVm.NavBarWidth);
                LxApp.Instance.Settings.SetValue(GarnodexConsts.SidebarSnappingSi, settingBackupTypeName, windowVm.Snapping);
                // The maximized state is always written, true or false, so a window restored from
                // maximized is not reopened maximized.
                if (windowVm.WindowState == WindowState.Maximized) {
                    LxApp.Instance.Settings.SetValue(GarnodexConsts.WindowIsMaximizedSettingId, settingBackupTypeName, true);
                }
                else {
                    LxApp.Instance.Settings.SetValue(GarnodexConsts.WindowIsMaximizedSettingId, settingBackupTypeName, false);
                }
            }
        }

        /// <summary>
        /// Closes visible main windows from a snapshot, since closing may remove them from
        /// MainWindows; the position is saved only while exactly one main window is listed.
        /// </summary>
        public void ShutDownManager() {
            foreach (var win in MainWindows.Where(a => a.Window != null && a.Window.IsVisible).ToList()) {
                if (MainWindows.Count == 1) {
                    SaveWindowLocation(win);
                }
                win.Window.Close();
            }
            // Drains the modal stack from the top: visible modal windows are closed and each layer
            // is removed, so every pass shortens the list until it is empty.
            while (true) {
                var win = ModalWindowList.LastOrDefault();
                if (win == null) {
                    break;
                }
                if (win is ModalWindow) {
                    if ((win as ModalWindow).IsVisible) {
                        (win as ModalWindow).Close();
                    }
                }
                if (ModalWindowList.Contains(win)) {
                    ModalWindowList.Remove(win);
                }
            }
        }

        #endregion ShutDown

        #region Reset

        /// <summary>
        /// Fire-and-forget: the task holds the semaphore for the whole fill, so start item
        /// selection waits until the bar is complete.
        /// </summary>
        private void AddNavBarItems(MainWindowVm window) {
            var _ = Task.Run(async () => {
                await _NavbarSemaphore.WaitAsync();
                try {
                    var navbarItems = new List<ILxNavBarItem>();
                    var itemTypes = LxApp.Instance.GetNavBarItems();
                    foreach (var navbarType in itemTypes) {
                        // Each item is created on the dispatcher because bar items are UI objects;
                        // Activator needs a parameterless constructor, and only items reporting
                        // IsShown are kept and attached to the window.
                        await InvokeOnDispatcher.InvokeAsync(() => {
                            ILxNavBarItem navbarItem = Activator.CreateInstance(navbarType) as ILxNavBarItem;
                            if (navbarItem.IsShown) {
                                navbarItem.Window = window;
                                navbarItems.Add(navbarItem);
                            }
                        });
                    }
                    // Sorted ascending by SortScore and added in one dispatcher call, so the bar
                    // receives its items in final order.
                    var sortedNavbarItems = navbarItems.OrderBy(i => i.SortScore);
                    await InvokeOnDispatcher.InvokeAsync(() => {
                        foreach (var ni in sortedNavbarItems) {
                            window.NavBarCollection.Add(ni);
                        }
                    });
                }
                catch (Exception e) {
                    LxApp.Instance.UserInteraction.ShowErrorBox(e);
                }
                finally {
                    _NavbarSemaphore.Release();
                }
            });
        }

        /// <summary>
        /// Restores size, position, bar width and snapping from settings for this window type and
        /// starts minimized; ShowWindow in CreateAndShowDefaultWindow displays it.
        /// </summary>
        public ILxWindow CreateDefaultWindow() {
            var window = new MainWindowVm(this);
            if (window.Window != null) {
                var settingBackupTypeName = window.Window.GetType().FullName;
                window.Window.Top = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowTopSettingId, settingBackupTypeName);
                window.Window.Left = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowLeftSettingId, settingBackupTypeName);
                window.Window.Height = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowHeightSettingId, settingBackupTypeName);
                window.Window.Width = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowWidthSettingId, settingBackupTypeName);
                window.WindowState = WindowState.Minimized;
                window.NavBarWidth = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowNavBarWidthSettingId, settingBackupTypeName);
                window.Snapping = LxApp.Instance.Settings.GetValue<bool>(GarnodexConsts.SidebarSnappingSi, settingBackupTypeName);
            }
            AddNavBarItems(window);
            MainWindows.Add(window);

            // Autostart forces CloseToTray. NoTray and CloseToTray hide the tray icon while a
            // window is open; AlwaysInTray leaves the icon as it is.
            var tray = LxApp.Instance.Settings.GetValue<TrayBehavior>(GarnodexConsts.CloseBehaviorSettingsId);

            if (LxApp.Instance.RunMode.HasFlag(AppRunMode.Autostart)) {
                tray = TrayBehavior.CloseToTray;
            }

            switch (tray) {
                case TrayBehavior.NoTray:
                case TrayBehavior.CloseToTray:
                    LxApp.Instance.TrayServer.HideIcon();
                    break;
            }

            return window;
        }

        /// <summary>
        /// Closes one main window; when it is the last one, running processes are checked first.
        /// </summary>
        public void CloseWindow(MainWindowVm window, Boolean closewindow = true) {
            if (MainWindows.Count == 1) {
                bool processServerRunning = LxApp.Instance.ProcessServer.ListProcesses().Any();
                bool processServerRunningCritical = LxApp.Instance.ProcessServer.ListProcesses().Any(a => a.State == ProcessState.Critical);
                // Any critical process blocks closing: Yes only opens the process overview, and
                // the window stays open either way.
                if (processServerRunningCritical) {
                    if (LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.CriticalProcessMessage,
                                                                      GarnodexRes.CriticalProcessCaption,
                                                                      MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                        var pv = new ProcessOverviewPage();
                        var pvm = new ProcessOverviewPageVm(pv, pv);
                        Show(pvm);
                    }
                    return;
                }
                // Non-critical processes are cancelled after Yes; No keeps the window open.
                if (!processServerRunningCritical && processServerRunning) {
                    if (LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.ProcessMessage,
                                                                      GarnodexRes.ProcessCaption,
                                                                      MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                        foreach (var item in LxApp.Instance.ProcessServer.ListProcesses().ToList()) {
                            if (!item.Disposed) {
                                item.Cancel();
                            }
                        }
                    }
                    else {
                        return;
                    }
                }
            }

            // With closewindow false the WPF window is left alone, but its tabs, list entry and
            // bar items are still torn down below.
            if (closewindow) {
                SaveWindowLocation(window);
                window.WindowClosing = true;
                window.Window?.Close();
            }
            foreach (var item in window.Tabs.ToList()) {
                item.CloseTab();
            }
            MainWindows.Remove(window);
            // Bar items are disposed when they implement IDisposable and detached from the window.
            foreach (var item in window.NavBarCollection) {
                (item as IDisposable)?.Dispose();
                item.Window = null;
            }
            // If the closed window carried the message hook, the first remaining window takes it
            // over so command line messages keep arriving.
            if (window.Window == Application.Current.MainWindow && MainWindows.Count > 0) {
                InitializeWindowMessaging(MainWindows.FirstOrDefault()?.Window);
            }
            if (MainWindows.Count == 0) {
                var tray = LxApp.Instance.Settings.GetValue<TrayBehavior>(GarnodexConsts.CloseBehaviorSettingsId);

                // With no window left, Autostart turns NoTray into CloseToTray. NoTray shuts down
                // unless embedded or hosted, CloseToTray shows the icon and a popup, and
                // AlwaysInTray only shows the popup.
                if (LxApp.Instance.RunMode.HasFlag(AppRunMode.Autostart) &&
                    tray == TrayBehavior.NoTray) {
                    tray = TrayBehavior.CloseToTray;
                }

                switch (tray) {
                    case TrayBehavior.NoTray:
                        window.Window = null;
                        if (!LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Embedded, AppRunMode.Hosted)) {
                            LxApp.Instance.ShutdownGracefully();
                        }
                        
                        break;

                    case TrayBehavior.CloseToTray:
                        LxApp.Instance.TrayServer.ShowIcon();
                        LxApp.Instance.TrayServer.ShowPopup(
                            GarnodexRes.StillRunningTrayMessage,
                            "talravo5",
                            4000);
                        break;

                    case TrayBehavior.AlwaysInTray:
                        LxApp.Instance.TrayServer.ShowPopup(
                            GarnodexRes.StillRunningTrayMessage,
                            "talravo5",
                            4000);
                        break;
                }
            }
        }

        #endregion Reset

        #region ShowAsync

        /// <summary>
        /// Opens the object in its own remoting window; a remoting window already showing an object
        /// with the same id is activated instead.
        /// </summary>
        public void ShowRemoteObject(LxObject lxObj, System.Guid? remotingWindowId) {
            var win = DrariLixApp.Instance.RemotingServer.Server.WindowList.Values.Where(
                (vm) => ((vm.OpenPage.View as EditObjectPage).DataContext as EditObjectPageVm).LxObject.Id.Equals(lxObj.Id)).FirstOrDefault();
            if (win != null) {
                win.View.Activate();
                return;
            }
            ObjectEditPage objectInfo;
            UserControl cntrl = LxApp.Instance.GenerateView(lxObj, out objectInfo);
            if (cntrl == null) {
                return;
            }
            var view = new EditObjectPage() {
                Language = System.Windows.Markup.XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
            };
            // The page name falls back to the object type when the object has no name.
            var vm = new EditObjectPageVm(cntrl, lxObj) {
                Name = String.IsNullOrEmpty(lxObj.ObjectName) ? objectInfo.ObjectType.ToString() : lxObj.ObjectName,
                LxObject = lxObj
            };

            var rowWindow = new RemotedObjectWindow();
            // Uses the given window id or a new Guid, and registers the shown window with the
            // remoting server.
            var remotedWindowGuid = remotingWindowId != null ? (System.Guid)remotingWindowId : System.Guid.NewGuid();
            var vmRwd = new RemotedObjectWindowVm(rowWindow, remotedWindowGuid);

            vmRwd.OpenPage = vm;
            rowWindow.Show();
            DrariLixApp.Instance.RemotingServer.Server.WindowOpened(vmRwd);
        }

        /// <summary>
        /// Prüft zuerst, ob die übergebene Seite bereits in den offenen Seiten vorhanden ist.
        /// Falls ja, wird diese aktiviert (Tab) andernfalls wird versucht die Seite als View zu ermitteln.
        /// Diese View wird dann in den Content des Mainframes projiziert und angezeigt.
        /// </summary>
        /// <param name="anything"></param>
        public ILxWindow Show(object anything, Boolean newtab = false, Action<Object> onShowAction = null) {
            // The overloads fill in the active window and turn a single BackToInfo into a list;
            // null means no back targets.
            return Show(anything, this.ActiveWindow, null as BackToInfo, newtab, onShowAction);
        }

        public ILxWindow Show(object anything, ILxWindow window, Boolean newtab = false, Action<Object> onShowAction = null) {
            return Show(anything, window, null as BackToInfo, newtab, onShowAction);
        }

        public ILxWindow Show(object anything, BackToInfo backToInfo, bool newtab, Action<Object> onShowAction = null) {
            return Show(anything, this.ActiveWindow, backToInfo, newtab, onShowAction);
        }

        public ILxWindow Show(object anything, ILxWindow window, BackToInfo backToInfo, bool newtab, Action<Object> onShowAction = null) {
            List<BackToInfo> backto = null;
            if (backToInfo != null) {
                backto = new List<BackToInfo> { backToInfo };
            }
            return Show(anything, window, backto, newtab, onShowAction);
        }

        /// <summary>
        /// Routes anything into a tab of a main window; background and Masterthings runs return
        /// null.
        /// </summary>
        public ILxWindow Show(object anything, ILxWindow window, IEnumerable<BackToInfo> backToInfos, Boolean newtab, Action<Object> onShowAction = null) {
            if (LxApp.Instance.RunMode.HasFlag(AppRunMode.Background) ||
                LxApp.Instance.RunMode.HasFlag(AppRunMode.Masterthings)) {
                return null;
            }
            LxTab tab = null;
            //Prüfen, ob Seite bereits vorhanden
            if (this.OpenPages.Any(a => a.PageContains(anything))) {
                var win = this.MainWindows.Where(a => a.OpenPages.Any(b => b.PageContains(anything))).FirstOrDefault();
                tab = win.Tabs.Where(a => a.CurrentOpenPage != null && a.CurrentOpenPage.PageContains(anything)).FirstOrDefault();
                if (win.Window != null) {
                    win.Window.Activate();
                }
                win.SelectedTab = tab;
                return window;
            }

            //Ermitteln, welches Fenster angezeigt werden soll (entweder window falls existiert oder ActiveWindow)
            var w = MainWindows.Where(a => a == window).FirstOrDefault() ?? this.ActiveWindow;

            // A new tab is created when the window has no open tab or a new tab is requested;
            // otherwise the selected tab is reused.
            if (w.OpenTabs.Count() == 0 | newtab) {
                tab = new LxTab();
                tab.Window = w;
                w.Tabs.Add(tab);
                w.SelectedTab = tab;
            }
            else {
                tab = w.SelectedTab;
            }
            //View von Seite erstellen
            //Versuchen zu LxObject zu casten (entweder über LxObjectInfo oder LxId oder direkt auf LxObject)
            var objInfo = anything as LxObjectInfo;
            if (objInfo != null) {
                LxId id = objInfo.Id;
                if (id != null) {
                    ShowObject(id, tab, anything, -1, backToInfos, onShowAction);
                    return w;
                }
            }
            if (anything is LxId) {
                LxId id = anything as LxId;
                if (id != null) {
                    ShowObject(id, tab, anything, -1, backToInfos, onShowAction);
                    return w;
                }
            }
            if (anything is LxObject) {
                LxObject obj = anything as LxObject;
                if (obj != null) {
                    ShowObject(obj, tab, anything, -1, backToInfos, onShowAction);
                    return w;
                }
            }

            //Versuchen zu View zu casten
            if (anything is IEmbeddedOpenPage) {
                OpenPage page = new GenericOpenPageVm(new GenericOpenPageView(), anything as IEmbeddedOpenPage);
                if (backToInfos != null) page.BackTo.AddRange(backToInfos);
                tab.CurrentOpenPage = page;
                tab.CurrentOpenPage.View.Focus();
                //Die Seite an Tab anhängen und ins Content laden
                return w;
            }
            // A user control is wrapped in a new OpenPage named after its Tag.
            if (anything is UserControl) {
                if ((anything as UserControl).DataContext is OpenPage) {
                    tab.CurrentOpenPage = (anything as UserControl).DataContext as OpenPage;
                }
                OpenPage page = new OpenPage(anything as UserControl, anything);
                if ((anything as UserControl).Tag != null) {
                    page.Name = (anything as UserControl).Tag.ToString();
                }
                tab.CurrentOpenPage = page;
                tab.CurrentOpenPage.View.Focus();
                //Die Seite an Tab anhängen und ins Content laden
                return w;
            }
            //Versuchen zu OpenPage ohne View zu casten
            if (anything is OpenPage) {
                tab.CurrentOpenPage = anything as OpenPage;
                tab.CurrentOpenPage.View.Focus();
                return w;
            }
            // Null shows the start item of the navigation bar; with newtab the current selection
            // is cleared first.
            if (anything == null) {
                var controlcenter = w.GetNavBarItem(GarnodexBaseConsts.StartNavBarId);
                if (controlcenter != null) {
                    if (newtab) {
                        w.SelectNavBarItem(null, true);
                    }
                    w.SelectNavBarItem(controlcenter, false);
                    return w;
                }
            }
            // Anything else, null included when no start item exists, is reported and null is
            // returned.
            LxApp.Instance.UserInteraction.ShowMessageBox(Convert.ToString(anything), GarnodexRes.NoShowPossibilityFound);
            return null;
        }

        #endregion ShowAsync

        #region join/attachTabs

        /// <summary>
        /// Tabs are copied to a list before clearing the source collection, then re-parented to the
        /// base window in their old order; the merged window leaves MainWindows before its WPF
        /// window closes.
        /// </summary>
        public void JoinWindows(MainWindowVm basewin, MainWindowVm mergewin) {
            var tabs = new List<LxTab>();
            foreach (var item in mergewin.Tabs) {
                tabs.Add(item);
            }
            mergewin.Tabs.Clear();
            foreach (var item in tabs) {
                basewin.Tabs.Add(item);
                item.Window = basewin;
            }
            MainWindows.Remove(mergewin);
            mergewin.Window.Close();
        }

        /// <summary>
        /// Only size, bar width and snapping come from settings; the position is left to the window
        /// itself.
        /// </summary>
        public ILxWindow CreateNewWindow(bool noStartPage = false) {
            var win = new MainWindowVm(this);
            AddNavBarItems(win);
            var settingBackupTypeName = win.Window.GetType().FullName;
            win.Window.Height = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowHeightSettingId, settingBackupTypeName);
            win.Window.Width = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowWidthSettingId, settingBackupTypeName);
            win.NavBarWidth = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowNavBarWidthSettingId, settingBackupTypeName);
            win.Snapping = LxApp.Instance.Settings.GetValue<bool>(GarnodexConsts.SidebarSnappingSi, settingBackupTypeName);
            // The one-shot Activated handler lets a window opened while dragging follow the mouse.
            win.Window.Activated += this.win_Activated;
            MainWindows.Add(win);
            win.Window.Show();
            win.Window.Activate();

            ActiveWindow = win;

            // Like CreateAndShowDefaultWindow, the first bar item is selected once AddNavBarItems
            // has filled the bar.
            if (!noStartPage) {
                InvokeOnDispatcher.BeginInvoke(async () => {
                    while (win.NavBarCollection?.Count <= 0) {
                        await Task.Delay(25);
                    }
                    win.NavBarCollection.FirstOrDefault().Selected(false);
                });
            }

            return win;
        }

        /// <summary>
        /// Moves a dragged-out tab into a new window; the old window selects its last remaining
        /// tab, or none when it has no tabs left.
        /// </summary>
        public void AttachNewWindowToMouse(LxTab tab) {
            var window = new MainWindowVm(this);
            var parentWindow = tab.Window as MainWindowVm;
            parentWindow.Tabs.Remove(tab);
            window.Tabs.Add(tab);
            tab.Window = window;
            parentWindow.SelectedTab = parentWindow.Tabs.LastOrDefault();
            AddNavBarItems(window);
            var settingBackupTypeName = window.Window.GetType().FullName;
            window.Window.Height = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowHeightSettingId, settingBackupTypeName);
            window.Window.Width = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowWidthSettingId, settingBackupTypeName);
            window.NavBarWidth = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowNavBarWidthSettingId, settingBackupTypeName);
            window.Snapping = LxApp.Instance.Settings.GetValue<Boolean>(GarnodexConsts.SidebarSnappingSi, settingBackupTypeName);

            // win_Activated runs on the first activation and, while the left button is still down,
            // continues the drag with the new window.
            window.Window.Activated += this.win_Activated;
            MainWindows.Add(window);

            window.Window.Show();
            window.Window.Activate();

            ActiveWindow = window;
            window.SelectedTab = tab;
        }

        #endregion join/attachTabs

        /// <summary>
        /// Closes every main window except the active one from a snapshot, since CloseWindow
        /// removes entries, then empties the active window's tabs.
        /// </summary>
        public async Task ResetAsync() {
            foreach (var item in MainWindows.ToList()) {
                if (item != this.ActiveWindow) {
                    CloseWindow(item, true);
                }
            }
            if (ActiveWindow != null) {
                ActiveWindow.Tabs.Clear();
                // Waits for a running bar fill before selecting the start item, unless the runtime
                // flag forbids it.
                await _NavbarSemaphore.WaitAsync();
                if (!LxApp.Instance.RuntimeFlags.GetFlag(DontLoadStartPageRunTimeFlag)) {
                    ActiveWindow.NavBarCollection.FirstOrDefault()?.Selected(false);
                }
                _NavbarSemaphore.Release();
            }
        }

        #region Objects

        /// <summary>
        /// Every id is opened through a delayed dispatcher call keyed by its hash code; the shared
        /// first flag is read inside those calls, so the first one to run replaces the current tab
        /// unless newTab is set, and all later ones open new tabs.
        /// </summary>
        public void OpenObjects(IEnumerable<LxId> ids, Boolean newTab, BackToInfo backToInfo = null, Action<Object> onShowAction = null) {
            var first = true;
            foreach (var id in ids) {
                InvokeOnDispatcher.InvokeAfterDelay(string.Format("ShowItem:{0}", id.GetHashCode()), 100, () => {
                    // An id whose type is not registered shows a missing module message; a missing
                    // object is skipped silently.
                    if (LxApp.Instance.ObjectAccess.IsLxObjectTypeRegistered(id)) {
                        var obj = LxApp.Instance.ObjectAccess.GetObject(id);
                        if (obj != null && checkForDeletion(obj)) {
                            // Needs both read rights on the object and the Open right for its
                            // type; otherwise a warning names the object.
                            if (LxApp.Instance.UsersAndRights.CheckAccessReadRightsCurrentUser(obj, false) &&
                                LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Open, obj.GetType(), false)) {
                                if (obj != null) {
                                    if (!newTab & first) {
                                        if (backToInfo != null) {
                                            Show(obj, backToInfo, false, onShowAction);
                                        }
                                        else {
                                            Show(obj, false, onShowAction);
                                        }
                                        first = false;
                                    }
                                    else {
                                        if (backToInfo != null) {
                                            Show(obj, backToInfo, true, onShowAction);
                                        }
                                        else {
                                            Show(obj, true, onShowAction);
                                        }
                                    }
                                }
                            }
                            else {
                                LxApp.Instance.UserInteraction.ShowWarningBox(
                                    String.Format(GarnodexRes.MissingReadRightsP1,
                                                  obj.ObjectName));
                            }
                        }
                    }
                    else {
                        LxApp.Instance.UserInteraction.ShowMessageBox(
                            GarnodexRes.MissingModuleMessage,
                            GarnodexRes.MissingModuleCaption,
                            MessageBoxButton.OK,
                            LxMessageBoxImage.Information);
                    }
                });
            }
        }

        /// <summary>
        /// Shows the object in a standard dialog instead of the modal stack; initialize receives
        /// the embedded page view model, and an unknown id or a missing dialog shows nothing.
        /// </summary>
        public void OpenObjectModal(LxId id, BackToInfo backToInfo = null, Action<object> initialize = null) {
            var obj = LxApp.Instance.ObjectAccess.GetObject(id);
            if (obj != null) {
                var dlg = Garnodex.ObjectUI.Helpers.DialogHelper.CreateStandardDialogVm(obj);
                if (dlg != null) {
                    if (initialize != null) {
                        dlg.ShowDialog((vm) => initialize(Garnodex.ObjectUI.Helpers.DialogHelper.GetEmbeddedPageVm(vm)));
                    }
                    else {
                        dlg.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the id and warns with the id when the object does not exist.
        /// </summary>
        internal void ShowObject(LxId id, LxTab tab, Object initobj, Int32 index, IEnumerable<BackToInfo> backToInfo, Action<ViewModelBase> onShowAction) {
            var obj = LxApp.Instance.ObjectAccess.GetObject(id);
            if (obj == null) {
                LxApp.Instance.UserInteraction.ShowWarningBox(
                    String.Format(GarnodexRes.ObjectWithIdNotFound, id));
                return;
            }
            ShowObject(obj, tab, initobj, index, backToInfo, onShowAction);
        }

        /// <summary>
        /// Builds the object's view and places it in the given tab; when GenerateView returns null
        /// the tab keeps its page.
        /// </summary>
        internal void ShowObject(LxObject lxObj, LxTab tab, Object initobj, Int32 index, IEnumerable<BackToInfo> backToInfo, Action<ViewModelBase> onShowAction) {
            ObjectEditPage objectInfo;
            UserControl cntrl = LxApp.Instance.GenerateView(lxObj, out objectInfo);
            if (cntrl == null) {
                return;
            }
            var pageVm = cntrl.DataContext as EditPageViewModelBase;
            // The page view model gets the tab and back targets, and onShowAction runs before the
            // page is placed; an Action of Object passed from Show converts here through delegate
            // contravariance.
            if (pageVm != null) {
                pageVm.Tab = tab;
                if (backToInfo != null) {
                    pageVm.BackTo.AddRange(backToInfo);
                }
                if (onShowAction != null) {
                    onShowAction(pageVm);
                }
            }
            var vm = new EditObjectPageVm(cntrl, initobj);
            if (backToInfo != null) {
                vm.BackTo.AddRange(backToInfo);
            }
            // The tab name falls back to the object type when the object has no name.
            vm.Name = String.IsNullOrEmpty(lxObj.ObjectName) ? objectInfo.ObjectType.ToString() : lxObj.ObjectName;
            vm.LxObject = lxObj;

            // The selected bar item is told it is being navigated away from before the tab's page
            // is replaced.
            var selected = tab.Window.NavbarItems.Where(a => a.IsSelected).FirstOrDefault();
            if (selected != null) {
                selected.NavigatedAway();
            }

            tab.CurrentOpenPage = vm;
            tab.CurrentOpenPage.View.Focus();
        }

        #endregion Objects

        #region Windows

        /// <summary>
        /// Unsubscribes itself first, so it acts only on a window's first activation.
        /// </summary>
        private void win_Activated(object sender, EventArgs e) {
            var window = MainWindows.Where(a => a.Window == sender).FirstOrDefault();
            if (window == null) {
                return;
            }
            window.Window.Activated -= this.win_Activated;

            // With the left button still down the new window is positioned under the cursor:
            // horizontally centered, and vertically so that the cursor lies halfway into the
            // non-client height. Example: window 600 high with a 570 high client area puts the top
            // 15 pixels above the cursor.
            if (System.Windows.Input.Mouse.LeftButton == System.Windows.Input.MouseButtonState.Pressed) {
                const int WmNcLButtonDown = 0xA1;
                const int HtCaption = 2;

                var handle = new WindowInteropHelper(window.Window).Handle;
                var newCursorLocation = window.Window.PointToScreenDPI(Mouse.GetPosition(window.Window));
                var clientRect = WindowsApiHelper.GetClientRect(handle);
                var winRect = WindowsApiHelper.GetWindowRect(handle);
                window.Window.Left = newCursorLocation.X - winRect.Width / 2.0;
                window.Window.Top = newCursorLocation.Y - (winRect.Height - clientRect.Height) / 2.0;

                // The same placement is computed a second time from a fresh handle and fresh
                // rectangles.
                var handleMove = new WindowInteropHelper(window.Window).Handle;
                newCursorLocation = window.Window.PointToScreenDPI(Mouse.GetPosition(window.Window));
                clientRect = WindowsApiHelper.GetClientRect(handleMove);
                winRect = WindowsApiHelper.GetWindowRect(handleMove);
                window.Window.Left = newCursorLocation.X - winRect.Width / 2.0;
                window.Window.Top = newCursorLocation.Y - (winRect.Height - clientRect.Height) / 2.0;

                // Packs the point as a message parameter with X in the low 16 bits and Y shifted
                // into the high bits. Example: X 300 and Y 200 give 200 times 65536 plus 300,
                // which is 13107500.
                var binder = new IntPtr((int)newCursorLocation.X & 0xFFFF | (int)newCursorLocation.Y << 16);

                // Releasing mouse capture and then sending a non-client button down on the caption
                // hands the ongoing drag to the system as a title bar move.
                WindowsApiHelper.ReleaseCapture();
                WindowsApiHelper.SendMessage(handleMove, WmNcLButtonDown, new IntPtr(HtCaption), binder);
            }
        }

        /// <summary>
        /// Removes the closed layer if it is still listed and detaches the handler; a new delegate
        /// for the same method on the same instance compares equal, so the removal works.
        /// </summary>
        private void ModalWindow_Closed(object sender, EventArgs e) {
            var mWindow = sender as ILxModalWindow;
            if (mWindow != null) {
                if (ModalWindowList.Contains(mWindow)) {
                    ModalWindowList.Remove(mWindow);
                }
                mWindow.Closed -= new ClosedDelegate(this.ModalWindow_Closed);
            }
            // Raised every time a Closed event finds the stack empty, which clears the Modal flag
            // of all main windows.
            if (ModalWindowList.Count == 0) {
                foreach (var item in MainWindows) {
                    item.Modal = false;
                }
                callModalChanged(false);
            }
        }

        #endregion Windows

        #region DefaultKeyboardActions

        /// <summary>
        /// An iterator yielding three shortcuts without modifiers: F9 and F10 start the two tools
        /// through OpenToolCommand, and F11 opens the about dialog on its SupportInfo item.
        /// </summary>
        public IEnumerable<Tuple<Key, ModifierKeys, Action>>
            GetDefaultKeyBoardActions() {
            yield return Tuple.Create(Key.F9, ModifierKeys.None,
                                      new Action(() => {
                                          OpenToolCommand.Execute("TeamViewerQS.exe");
                                      }));
            yield return Tuple.Create(Key.F10, ModifierKeys.None,
                                      new Action(() => {
                                          OpenToolCommand.Execute("TalravoUpload.exe");
                                      }));
            yield return Tuple.Create(Key.F11, ModifierKeys.None,
                                      new Action(() => {
                                          ShowAboutDialog.Execute("SupportInfo");
                                      }));
        }

        #endregion DefaultKeyboardActions
    }
}
