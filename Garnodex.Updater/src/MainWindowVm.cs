/*
 * Binds the view model to its window. The constructor sets itself as DataContext, hooks the
 * closing events and shows the main page. Close closes the window or, when there is none, shuts
 * the application down. The closing handler can veto closing during an interactive setup and may
 * offer to start the application when an update token was set.
 */
using System;
using System.ComponentModel;
using System.IO.Compression;
using System.Windows;
using Garnodex.Base;
using Garnodex.Base.ModuleManagement;
using Garnodex.Base.UpdaterSettings;
using Garnodex.Base.VersionInfos;
using Garnodex.Helpers;
using Garnodex.UpdaterCopier;
using Microsoft.Win32;
using GalaSoft.MvvmLight.Command;

namespace Garnodex.Updater
{
    public partial class MainWindowVm : Base.ViewModelBase
    {
        #region Private Members

        private MainWindow _Window;
        private RelayCommand _CloseCommand;
        /// <summary>
        /// Set for InteractiveUser and InteractiveAdmin runs with a non-blank update token;
        /// StartDownload clears it before starting the copier.
        /// </summary>
        private bool _ShowAppRestartWarning;
        #endregion

        #region Constructors

        /// <summary>
        /// A null window is accepted; nothing is wired up then, and Close shuts the application
        /// down instead.
        /// </summary>
        public MainWindowVm(MainWindow window)
        {
            _Window = window;
            if (_Window != null)
            {
                _Window.DataContext = this;
                _Window.Closing += Window_Closing;
                _Window.Closed += Window_Closed;

                if (!string.IsNullOrWhiteSpace(App.Settings.UpdateToken))
                {
                    if (App.Settings.Mode == UpdaterMode.InteractiveUser ||
                        App.Settings.Mode == UpdaterMode.InteractiveAdmin)
                    {
                        _ShowAppRestartWarning = true;
                    }
                }
            }

            // Shows the main page, creating it on first use, and refreshes the command states.
            CurrentPage = AppPage.Main;
        }

        #endregion

        #region Properties

        protected MainWindow Window
        {
            get { return _Window; }
        }

        #endregion

        #region Event Handlers

        private void Window_Closed(object sender, EventArgs e)
        {
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Only during SetupInteractive with CurrentExitCode 200 does closing ask for
            // confirmation, because leaving here cancels the whole setup; answering No keeps the
            // window open.
            if (App.Settings.Mode == UpdaterMode.SetupInteractive && App.CurrentExitCode == 200)
            {
                if (MessageBox.Show("Wollen Sie wirklich abbrechen?\nWenn Sie den Updater abbrechen, dann brechen Sie auch das gesamte Setup damit ab.", "Wirklich abbrechen?", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.No)
                {
                    e.Cancel = true;
                }
            }

            // After a close that was not vetoed, the user may start the application right away;
            // declining only shows a notice.
            if (!e.Cancel && ShowAppRestartWarning)
            {
                if (MessageBox.Show("Die Datenbank wurde vor dem Update gesperrt. Soll die Anwendung jetzt gestartet werden, um die Sperre aufzuheben?", "Datenbank noch gesperrt", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.Yes)
                {
                    App.StartUpdatedApplication();
                }
                else
                {
                    MessageBox.Show("Bis zum Neustart der Anwendung auf diesem Computer bleibt die Anwendung für alle anderen Benutzer gesperrt!", "Datenbank bleibt gesperrt", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Enabled on the main and module-selection pages only; the CurrentPage setter refreshes
        /// its state on each switch.
        /// </summary>
        public RelayCommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand
                        (
                            () =>
                            {
                                Close();
                            },
                            () =>
                            {
                                return CurrentPage == AppPage.Main ||
                                       CurrentPage == AppPage.ChooseModules;
                            }
                        );
                }

                return _CloseCommand;
            }
        }

        public bool ShowAppRestartWarning
        {
            get { return _ShowAppRestartWarning; }
            set { _ShowAppRestartWarning = value; }
        }

        #endregion

        #region Public Methods

        public void Close()
        {
            if (Window != null)
            {
                Window.Close();
            }
            else
            {
                App.Current.Shutdown();
            }
        }
        #endregion
    }
}
