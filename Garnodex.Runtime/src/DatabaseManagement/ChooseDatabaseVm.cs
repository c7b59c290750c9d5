/*
 * View model for picking one database settings entry from a list, tied to the window passed in.
 * The OK command and a Close command binding added to that window both run the same handler. That
 * handler sets the window's dialog result to true and closes it, so the caller reads the choice
 * from SelectedDatabaseSettings afterwards.
 */
using Garnodex.Base;
using Garnodex.Base.Settings;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace Garnodex.DatabaseManagement
{
    public class ChooseDatabaseVm: ViewModelBase
    {
        /// <summary>
        /// Set once by the constructor; the close handler dereferences it, so it must not be null.
        /// </summary>
        public Window window;
        private ObservableCollection<DatabaseSettings> _DatabaseSettingsList;
        private DatabaseSettings _SelectedDatabaseSettings;
        private ICommand _OkCommand;

        public ChooseDatabaseVm(Window parentWindow)
        {
            window = parentWindow;
            // Routing ApplicationCommands.Close to the OK handler means a close request through
            // this command also reports a true dialog result.
            var coc = new CommandBinding(ApplicationCommands.Close, (o, e) =>
            {
                okCommandExecute();

            });

            window.CommandBindings.Add(coc);
        }

        public ObservableCollection<DatabaseSettings> DatabaseSettingsList
        {
            get { return _DatabaseSettingsList; }
            set { _DatabaseSettingsList = value; OnPropertyChanged("DatabaseSettingsList"); }
        }

        public DatabaseSettings SelectedDatabaseSettings
        {
            get { return _SelectedDatabaseSettings; }
            set { _SelectedDatabaseSettings = value; OnPropertyChanged("SelectedDatabaseSettings"); }
        }

        public ICommand OkCommand
        {
            get
            {
                // Created on first read and reused, so every binding gets the same command
                // instance.
                if (_OkCommand == null)
                {
                    _OkCommand = new GalaSoft.MvvmLight.Command.RelayCommand(okCommandExecute);
                }
                return _OkCommand;
            }
        }
        private void okCommandExecute()
        {
            window.DialogResult = true;
            window.Close();
        }
    }
}
