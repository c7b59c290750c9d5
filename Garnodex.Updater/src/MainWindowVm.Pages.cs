/*
 * Decides which page the main window shows and drives the top-level flow of an update run. Setting
 * CurrentPage builds a new page and view model for every page except Main, which is created once
 * and reused, then updates CurrentContent and refreshes the command states. Start clears pending
 * messages and may turn to prerequisite installation or the copier result check. It then
 * dispatches on the updater mode: interactive modes show the main page, the automatic,
 * silent-setup and check-only modes go straight to LoadRepositories, and ChangeSettings opens
 * settings. FinishSilentMode records the final status and exit code, then shuts the application
 * down.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using Garnodex.Base.UpdaterSettings;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.ModuleManagement;
using Garnodex.Base.VersionInfos;
using Garnodex.Helpers;
using FileInfo = Garnodex.Base.ModuleManagement.FileInfo;

namespace Garnodex.Updater
{
    public partial class MainWindowVm : Base.ViewModelBase
    {
        #region Constructors

        #endregion

        #region Inner Types

        public enum AppPage
        {
            Main,
            Settings,
            Progress,
            ChooseModules,
            Messages,
            Success
        }

        #endregion

        #region Members

        private AppPage _CurrentPage;
        private object _CurrentContent;
        private SettingsPage _SettingsPageInstance;
        private SettingsPageVm _SettingsPageVmInstance;
        private MainPage _MainPageInstance;
        private MainPageVm _MainPageVmInstance;
        private ProgressPage _ProgressPageInstance;
        private ProgressPageVm _ProgressPageVmInstance;
        private MessagesPage _MessagesPageInstance;
        private MessagesPageVm _MessagesPageVmInstance;
        private SuccessPage _SuccessPageInstance;
        private SuccessPageVm _SuccessPageVmInstance;
        private bool _IsShowSettingsVisible;
        private RelayCommand _ShowSettingsCommand;
        private RelayCommand _DebugShortcutCommand;
        private RelayCommand _StartFastviewerCommand;
        #endregion

        #region Properties

        public AppPage CurrentPage
        {
            get { return _CurrentPage; }
            // Every switch, even to the page already shown, replaces the page objects except for
            // Main. Callers must therefore configure ProgressPageVmInstance and the other page
            // models after switching.
            set
            {
                _CurrentPage = value;
                switch (value)
                {
                    case AppPage.Main:
                        if (MainPageInstance == null)
                        {
                            MainPageInstance = new MainPage();
                            MainPageVmInstance = new MainPageVm(MainPageInstance, this);
                        }
                        CurrentContent = MainPageInstance;
                        break;
                    case AppPage.Settings:
                        SettingsPageInstance = new SettingsPage();
                        SettingsPageVmInstance = new SettingsPageVm(SettingsPageInstance, this);
                        SettingsPageVmInstance.Load();
                        CurrentContent = SettingsPageInstance;
                        break;
                    case AppPage.Progress:
                        ProgressPageInstance = new ProgressPage();
                        ProgressPageVmInstance = new ProgressPageVm(ProgressPageInstance);
                        CurrentContent = ProgressPageInstance;
                        break;
                    case AppPage.ChooseModules:
                        ChooseModulesPageInstance = new ChooseModulesPage();
                        ChooseModulesPageVmInstance = new ChooseModulesPageVm(ChooseModulesPageInstance, this);
                        ChooseModulesPageVmInstance.Load();
                        CurrentContent = ChooseModulesPageInstance;
                        break;
                    case AppPage.Messages:
                        MessagesPageInstance = new MessagesPage();
                        MessagesPageVmInstance = new MessagesPageVm(MessagesPageInstance, this);
                        CurrentContent = MessagesPageInstance;
                        break;
                    case AppPage.Success:
                        SuccessPageInstance = new SuccessPage();
                        SuccessPageVmInstance = new SuccessPageVm(SuccessPageInstance, this);
                        CurrentContent = SuccessPageInstance;
                        break;
                    default:
                        break;
                }

                OnPropertyChanged("CurrentPage");
                // The settings button is visible only on the main page in InteractiveAdmin or
                // SetupInteractive mode.
                IsShowSettingsVisible = (value == AppPage.Main &&
                                         (App.Settings.Mode == UpdaterMode.InteractiveAdmin
                                          || App.Settings.Mode == UpdaterMode.SetupInteractive));
                // Both commands' CanExecute depends on CurrentPage, so their state is refreshed
                // after each switch.
                CloseCommand.RaiseCanExecuteChanged();
                ShowSettingsCommand.RaiseCanExecuteChanged();
            }
        }

        public object CurrentContent
        {
            get { return _CurrentContent; }
            set
            {
                _CurrentContent = value;
                OnPropertyChanged("CurrentContent");
            }
        }

        protected SettingsPage SettingsPageInstance
        {
            get { return _SettingsPageInstance; }
            set { _SettingsPageInstance = value; }
        }

        protected SettingsPageVm SettingsPageVmInstance
        {
            get { return _SettingsPageVmInstance; }
            set { _SettingsPageVmInstance = value; }
        }

        protected MainPage MainPageInstance
        {
            get { return _MainPageInstance; }
            set { _MainPageInstance = value; }
        }

        protected MainPageVm MainPageVmInstance
        {
            get { return _MainPageVmInstance; }
            set { _MainPageVmInstance = value; }
        }

        protected ProgressPage ProgressPageInstance
        {
            get { return _ProgressPageInstance; }
            set { _ProgressPageInstance = value; }
        }

        protected ProgressPageVm ProgressPageVmInstance
        {
            get { return _ProgressPageVmInstance; }
            set { _ProgressPageVmInstance = value; }
        }

        protected MessagesPage MessagesPageInstance
        {
            get { return _MessagesPageInstance; }
            set { _MessagesPageInstance = value; }
        }

        public MessagesPageVm MessagesPageVmInstance
        {
            get { return _MessagesPageVmInstance; }
            set { _MessagesPageVmInstance = value; }
        }

        protected SuccessPage SuccessPageInstance
        {
            get { return _SuccessPageInstance; }
            set { _SuccessPageInstance = value; }
        }

        protected SuccessPageVm SuccessPageVmInstance
        {
            get { return _SuccessPageVmInstance; }
            set { _SuccessPageVmInstance = value; }
        }

        public bool IsShowSettingsVisible
        {
            get { return _IsShowSettingsVisible; }
            set
            {
                _IsShowSettingsVisible = value;
                OnPropertyChanged("IsShowSettingsVisible");
            }
        }

        /// <summary>
        /// Can open the settings only from the main page.
        /// </summary>
        public RelayCommand ShowSettingsCommand
        {
            get
            {
                if (_ShowSettingsCommand == null)
                {
                    _ShowSettingsCommand = new RelayCommand
                        (
                            () =>
                            {
                                CurrentPage = AppPage.Settings;
                            },
                            () =>
                            {
                                return CurrentPage == AppPage.Main;
                            }
                        );
                }

                return _ShowSettingsCommand;
            }
        }

        /// <summary>
        /// Toggles the hidden settings options, and does so only while the settings page is shown.
        /// </summary>
        public RelayCommand DebugShortcutCommand
        {
            get
            {
                if (_DebugShortcutCommand == null)
                {
                    _DebugShortcutCommand = new RelayCommand
                        (
                            () =>
                            {
                                if (CurrentPage == AppPage.Settings)
                                {
                                    SettingsPageVmInstance.ShowHiddenOptions = !SettingsPageVmInstance.ShowHiddenOptions;
                                }
                            }
                        );
                }

                return _DebugShortcutCommand;
            }
        }

        /// <summary>
        /// Starts fvw_k.exe from the application directory through the shell; does nothing when the
        /// file is missing.
        /// </summary>
        public RelayCommand StartFastviewerCommand
        {
            get
            {
                if (_StartFastviewerCommand == null)
                {
                    _StartFastviewerCommand = new RelayCommand
                        (
                            () =>
                            {
                                var filePath = Path.Combine(
                                    App.ApplicationDirectory, "fvw_k.exe");
                                if (File.Exists(filePath))
                                {
                                    Process.Start(new ProcessStartInfo(filePath)
                                    {
                                        UseShellExecute = true
                                    });
                                }
                            }
                        );
                }

                return _StartFastviewerCommand;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Only handles leaving the settings page; calls from other pages do nothing. OK saves the
        /// settings, and in ChangeSettings mode it also sets status FinishedOK and, when the update
        /// cache is enabled, starts LoadRepositories to fill it. Without that update,
        /// ChangeSettings mode exits with 0 for OK or 1 for cancel, while other modes return to the
        /// main page.
        /// </summary>
        public void ClosePage(object sender, bool ok)
        {
            var startUpdate = false;
            if (CurrentPage == AppPage.Settings)
            {
                if (ok)
                {
                    if (App.Settings.Mode == UpdaterMode.ChangeSettings)
                    {
                        if (SettingsPageVmInstance.UseUpdateCache)
                        {
                            startUpdate = true;
                            LoadRepositories();
                        }

                        App.Settings.Status = UpdaterStatus.FinishedOK;
                    }
                    SettingsPageVmInstance.Save();
                }

                if (!startUpdate)
                {
                    if (App.Settings.Mode == UpdaterMode.ChangeSettings)
                    {
                        Application.Current.Shutdown(ok ? 0 : 1);
                    }
                    else
                    {
                        CurrentPage = AppPage.Main;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the status to Start so that a pending copier result is not processed again, then
        /// runs Start.
        /// </summary>
        public void Restart()
        {
            App.Settings.Status = UpdaterStatus.Start;
            Start();
        }

        public void Start()
        {
            // Cleared under the settings lock, because silent error reporting appends to these
            // fields from background threads.
            lock (App.Settings)
            {
                App.Settings.Message = null;
                App.Settings.MessageDetail = null;
            }

            // True means the prerequisites are being installed; that task calls Start again when
            // it ends.
            if (CheckPrerequesites())
            {
                return;
            }

            // StartReentranceCopier only starts a background task, so the mode dispatch below runs
            // as well.
            if (App.Settings.Status == UpdaterStatus.CopierStarted)
            {
                StartReentranceCopier();
            }

            switch (App.Settings.Mode)
            {
                case UpdaterMode.CheckOnly:
                    StartCheckOnly();
                    break;
                case UpdaterMode.InteractiveAdmin:
                    StartInteractiveAdmin();
                    break;
                case UpdaterMode.InteractiveUser:
                    StartInteractiveUser();
                    break;
                case UpdaterMode.SetupInteractive:
                    StartSetupInteractive();
                    break;
                case UpdaterMode.SetupSilent:
                    StartSetupSilent();
                    break;
                case UpdaterMode.UpdateAutomatic:
                    StartUpdateAutomatic();
                    break;
                case UpdaterMode.ChangeSettings:
                    CurrentPage = AppPage.Settings;
                    break;
                default:
                    break;
            }
        }

        private void StartSetupInteractive()
        {
            CurrentPage = AppPage.Main;
        }

        private void StartInteractiveUser()
        {
            CurrentPage = AppPage.Main;
        }

        private void StartInteractiveAdmin()
        {
            CurrentPage = AppPage.Main;
        }

        /// <summary>
        /// The automatic, silent-setup and check-only modes skip the main page and begin with the
        /// repository download.
        /// </summary>
        private void StartUpdateAutomatic()
        {
            LoadRepositories();
        }

        private void StartSetupSilent()
        {
            LoadRepositories();
        }

        private void StartCheckOnly()
        {
            LoadRepositories();
        }

        /// <summary>
        /// A failure gives status FinishedError and exit code 500. CheckOnly with a non-zero
        /// RealFileChanges gives FinishedUpdateAvailable, and everything else gives FinishedOK,
        /// both with exit code 0. The settings, including messages collected in silent mode, are
        /// saved under their lock, and shutdown goes through the dispatcher so the background tasks
        /// can call this method.
        /// </summary>
        public void FinishSilentMode(bool ok)
        {
            Trace.TraceInformation("Garnodex.Updater.MainWindowVm.FinishSilentMode({0})", ok);
            lock (App.Settings)
            {
                if (!ok)
                {
                    App.Settings.Status = UpdaterStatus.FinishedError;
                    App.CurrentExitCode = 500;
                }
                else if (App.Settings.Mode == UpdaterMode.CheckOnly && RealFileChanges != 0)
                {
                    App.Settings.Status = UpdaterStatus.FinishedUpdateAvailable;
                    App.CurrentExitCode = 0;
                }
                else
                {
                    App.Settings.Status = UpdaterStatus.FinishedOK;
                    App.CurrentExitCode = 0;
                }

                App.Settings.Save(App.UpdaterSettingsSavePath);
            }

            Trace.TraceInformation("App.Current.Shutdown({0})", App.CurrentExitCode);
            InvokeOnDispatcher
            .Invoke(
                () =>
                {
                    App.Current.Shutdown(App.CurrentExitCode);
                });
        }

        #endregion
    }
}
