/*
 * View model for the user selection dialog: the constructor makes itself the dialog's DataContext,
 * callers fill Users, and after OK the chosen names are read from the dialog's list box.
 */
using Garnodex.Base;
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Garnodex.Settings
{
    public class UserStackImportDialogVm : ViewModelBase
    {
        #region Fields

        private UserStackImportDialog _Dialog;
        private ObservableCollection<string> _Users;
        private RelayCommand _OkCommand;

        #endregion Fields

        #region Constructors

        public UserStackImportDialogVm(UserStackImportDialog dialog)
            : base()
        {
            _Users = new ObservableCollection<string>();
            _Dialog = dialog;
            // Binding happens here, so constructing the view model is enough to wire up the
            // dialog.
            _Dialog.DataContext = this;
        }

        #endregion Constructors

        #region Properties

        protected UserStackImportDialog Dialog
        {
            get { return _Dialog; }
        }

        #endregion Properties

        #region public

        public ObservableCollection<string> Users
        {
            get
            {
                return _Users;
            }
        }

        /// <summary>
        /// Reads the list box selection live on each call into a new list; items that are not
        /// strings are added as null.
        /// </summary>
        public List<string> SelectedUsers
        {
            get
            {
                List<string> sel = new List<string>();
                foreach (object item in Dialog.UserListBox.SelectedItems)
                {
                    sel.Add(item as string);
                }
                return sel;
            }
        }


        public RelayCommand OkCommand
        {
            get
            {
                if (_OkCommand == null)
                {
                    _OkCommand = new RelayCommand(
                        () =>
                        {
                            // WPF accepts DialogResult only on a window shown with ShowDialog,
                            // which then returns true to the caller.
                            Dialog.DialogResult = true;
                            Dialog.Close();
                        });
                }
                return _OkCommand;
            }
        }

        #endregion public
    }
}
