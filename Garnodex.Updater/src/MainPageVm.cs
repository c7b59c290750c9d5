using Garnodex.Base;
using Garnodex.Helpers;
using Garnodex.Updater;
using System.Diagnostics;

namespace Garnodex.Updater
{
    /// <summary>
    /// Main page view model
    /// </summary>
    public class MainPageVm : ViewModelBase
    {
        #region IVM
        private MainPage _MainPageInstance;
        private MainWindowVm _MainWindowVmInstance;
        private GalaSoft.MvvmLight.Command.RelayCommand _StartCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _TestMessagesPageCommand;
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MainPageVm"/> class.
        /// </summary>
        /// <param name="mainPageInstance">The main page instance.</param>
        /// <param name="mainWindowVm">The main window vm.</param>
        public MainPageVm(MainPage mainPageInstance, MainWindowVm mainWindowVm)
        {
            _MainPageInstance = mainPageInstance;
            _MainPageInstance.DataContext = this;
            _MainWindowVmInstance = mainWindowVm;
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Provides access to <see cref="MainPage" />
        /// </summary>
        /// <value>The main page instance.</value>
        protected MainPage MainPageInstance { get { return _MainPageInstance; } }
        /// <summary>
        /// Provides access to <see cref="MainWindowVm" />
        /// </summary>
        /// <value>The main window vm instance.</value>
        public MainWindowVm MainWindowVmInstance { get { return _MainWindowVmInstance; } }
        #endregion
        #region Commands
        public GalaSoft.MvvmLight.Command.RelayCommand StartCommand
        {
            get
            {
                if (_StartCommand == null)
                {
                    _StartCommand = new GalaSoft.MvvmLight.Command.RelayCommand(() =>
                    {
                        MainWindowVmInstance.LoadRepositories();
                    });
                }
                return _StartCommand;
            }
        }
        #endregion
        #region Debug Interface
        /// <summary>
        /// The value indicates, if all debug interfaces are to be enabled or not.
        /// </summary>
        /// <value><c>true</c> if this instance is debug code; otherwise, <c>false</c>.</value>
        public bool IsDebugCode
        {
            get
            {
#if DEBUG
                return true;
#else
                return false;
#endif
            }
        }
        public GalaSoft.MvvmLight.Command.RelayCommand TestMessagesPageCommand
        {
            get
            {
                if (_TestMessagesPageCommand == null)
                {
                    _TestMessagesPageCommand = new GalaSoft.MvvmLight.Command.RelayCommand(() =>
                    {
                        InvokeOnDispatcher.Invoke(() => {
                            MainWindowVmInstance.CurrentPage = MainWindowVm.AppPage.Messages;
                            MessageEntry me;
                            int nr = 100;
                            for (int i=0;i<nr;i++)
                            {
                                me = new MessageEntry(string.Format("Problem {0}\r\nVon {1}", i+1, nr), "Lorem ipsum dolor sit amet, consectetuer adipiscing elit. Maecenas porttitor congue massa. Fusce posuere, magna sed pulvinar ultricies, purus lectus malesuada libero, sit amet commodo magna eros quis urna. Nunc viverra imperdiet enim. Fusce est.\r\nVivamus a tellus. Pellentesque habitant morbi tristique senectus et netus et malesuada fames ac turpis egestas. Proin pharetra nonummy pede. Mauris et orci. Aenean nec lorem.");
                                MainWindowVmInstance.MessagesPageVmInstance.Messages.Add(me);
                            }
                        });
                    });
                }
                return _TestMessagesPageCommand;
            }
        }
        #endregion
    }
}
