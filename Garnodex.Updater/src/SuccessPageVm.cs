/*
 * Backs the success page shown when the updater finishes. It binds itself as the page's data
 * context and exposes paired visibility flags and three lazily created commands. In each pair, one
 * property keeps the bool and the other returns its negation, so setting either one raises change
 * notifications for both. The start-app and restart-computer commands act through App, clear the
 * main window's restart warning, then close the main window. The close command only closes it.
 * While the update-token warning is visible, the close button is hidden.
 */
using GalaSoft.MvvmLight.Command;

using System.Windows;



namespace Garnodex.Updater
{
    /// <summary>
    /// Viewmodel of view SuccessPage
    /// </summary>
    public class SuccessPageVm : Garnodex.Base.ViewModelBase
    {
        private SuccessPage _SuccessPageInstance;
        public SuccessPage SuccessPageInstance => this._SuccessPageInstance;

        private MainWindowVm _MainWindowVm;
        public MainWindowVm MainWindowVm => this._MainWindowVm;


        /// <summary>
        /// Initializes a new instance of <see cref="SuccessPageVm"/>
        /// </summary>
        /// <param name="successPageInstance"></param>
        /// <param name="mainWindowVm"></param>
        public SuccessPageVm(SuccessPage successPageInstance, MainWindowVm mainWindowVm)
        {
            this._MainWindowVm = mainWindowVm;
            this._SuccessPageInstance = successPageInstance;
            // Assigning the data context here binds the page to this instance from construction
            // on, so its bindings resolve against the properties below.
            this._SuccessPageInstance.DataContext = this;
        }



        /// <summary>
        /// Single backing store for both IsRestartComputerVisible and its inverse
        /// IsStartAppVisible.
        /// </summary>
        private bool _IsRestartComputerVisible;




        public bool IsRestartComputerVisible
        {
            get { return this._IsRestartComputerVisible; }
            set
            {
                this._IsRestartComputerVisible = value;
                this.OnPropertyChanged(nameof(this.IsRestartComputerVisible));
                // IsStartAppVisible has no storage of its own, so its change has to be raised here
                // or bindings to it would not refresh.
                this.OnPropertyChanged(nameof(this.IsStartAppVisible));
            }
        }


        public bool IsStartAppVisible
        {
            get { return !this.IsRestartComputerVisible; }
            // Writes the negation into IsRestartComputerVisible, e.g. setting true stores false,
            // which raises notifications for both properties.
            set { this.IsRestartComputerVisible = !value; }
        }





        /// <summary>
        /// Backing store shared by IsSetupMode and its inverse IsUpdateMode.
        /// </summary>
        private bool _IsSetupMode;

        public bool IsSetupMode
        {
            get { return this._IsSetupMode; }
            set
            {
                this._IsSetupMode = value;
                this.OnPropertyChanged(nameof(this.IsSetupMode));
                // IsUpdateMode is derived from this field, so its notification is raised
                // alongside.
                this.OnPropertyChanged(nameof(this.IsUpdateMode));
            }
        }

        public bool IsUpdateMode
        {
            get { return !this.IsSetupMode; }
            set { this.IsSetupMode = !value; }
        }




        private RelayCommand _StartAppCommand;

        public RelayCommand StartAppCommand
        {
            get
            {
                // Created on first access and cached, so every later read returns the same command
                // instance.
                if (this._StartAppCommand == null)
                {
                    this._StartAppCommand = new RelayCommand(() =>
                    {
                        App.StartUpdatedApplication();

                        // Clears the main window's restart warning flag before closing it, unlike
                        // CloseUpdaterCommand, which closes without touching the flag.
                        this.MainWindowVm.ShowAppRestartWarning = false;
                        this.MainWindowVm.Close();
                    });
                }

                return this._StartAppCommand;
            }
        }



        private RelayCommand _RestartComputerCommand;

        public RelayCommand RestartComputerCommand
        {
            get
            {
                if (this._RestartComputerCommand == null)
                {
                    this._RestartComputerCommand = new RelayCommand(() =>
                    {
                        App.RestartComputer();

                        // Same clear-then-close sequence as StartAppCommand, run after the
                        // computer restart has been requested.
                        this.MainWindowVm.ShowAppRestartWarning = false;
                        this.MainWindowVm.Close();
                    });
                }

                return this._RestartComputerCommand;
            }
        }



        private RelayCommand _CloseUpdaterCommand;

        public RelayCommand CloseUpdaterCommand
        {
            get
            {
                if (this._CloseUpdaterCommand == null)
                {
                    this._CloseUpdaterCommand = new RelayCommand(() =>
                    {
                        // Closes without changing ShowAppRestartWarning, so the flag keeps
                        // whatever value it already has.
                        this.MainWindowVm.Close();
                    });
                }

                return this._CloseUpdaterCommand;
            }
        }



        private bool _IsUpdateTokenWarningVisible;

        public bool IsUpdateTokenWarningVisible
        {
            get { return this._IsUpdateTokenWarningVisible; }
            set
            {
                this._IsUpdateTokenWarningVisible = value;
                this.OnPropertyChanged(nameof(this.IsUpdateTokenWarningVisible));
                // IsCloseButtonVisible is computed from this field, so its change is raised here
                // too.
                this.OnPropertyChanged(nameof(this.IsCloseButtonVisible));
            }
        }

        /// <summary>
        /// Read-only inverse: the close button shows only while the update-token warning is hidden.
        /// </summary>
        public bool IsCloseButtonVisible => !this.IsUpdateTokenWarningVisible;




    }
}
