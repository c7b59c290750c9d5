/*
 * Lets the user pick one or more login-capable users, with a text filter over their names. The
 * view model copies the qualifying users into AllUsers once, then rebuilds the bound Users
 * collection whenever Filter changes. Each rebuild runs on a background task and is chained to the
 * previous one, and the matches are written back on the dispatcher. OK can close the dialog only
 * when SelectedUsers holds at least one user. The caller reads SelectedUsers after the dialog
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Users;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using GalaSoft.MvvmLight.CommandWpf;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Garnodex.Controls;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Base.GUI.LicenseSettings
{
    /// <summary>
    /// Interaction logic for ChooseUserDialogPage.xaml
    /// </summary>
    public partial class ChooseUserDialogPage : UserControl
    {
        public ChooseUserDialogPage()
        {
            InitializeComponent();
        }
    }

    public class ChooseUserDialogPageVm: DialogViewModelBase
    {
        private Task _LastFilterTask;

        public ChooseUserDialogPageVm()
        {
            Title = Garnodex.Base.Resources.BaseRes.SelectUserTitle;
            // Only users whose IsLoginPossible is true are offered; this list is fixed for the
            // dialog's lifetime.
            foreach (var userInfo in LxApp.Instance.UsersAndRights.GetUsers())
            {
                var user = userInfo as User;
                if (user.IsLoginPossible) AllUsers.Add(user);
            }
            UpdateUsers();
        }

        private void UpdateUsers()
        {
            // The filter is read when the task runs, not when it is created, so a queued task uses
            // the newest Filter value.
            var task = new Task(() =>
            {
                string filter = null;
                if (_Filter != null)
                {
                    filter = _Filter.Trim();
                }
                var users = AllUsers.AsEnumerable();
                if (!string.IsNullOrEmpty(filter))
                {
                    // Matches a case-insensitive substring under the current culture. For example,
                    // a filter of " an " is trimmed to "an" and matches "Hannah" and "Anton".
                    users = users.Where(u => u.Name.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0);
                }
                // The Where is enumerated here on the UI thread, because Users is bound to the
                // view.
                InvokeOnDispatcher.Invoke(() =>
                {
                    Users.Clear();
                    foreach (var user in users)
                    {
                        Users.Add(user);
                    }
                });
            });
            // Chains the new task behind the last unfinished one so results apply in typing order.
            // Otherwise a slow earlier filter could overwrite the list from a newer one.
            var oldTask = _LastFilterTask;
            _LastFilterTask = task;
            if (oldTask != null && !oldTask.IsCompleted)
            {
                oldTask.ContinueWith(previousTask =>
                {
                    task.Start();
                });
            }
            else
            {
                task.Start();
            }
        }

        /// <summary>
        /// Both collections are created on the dispatcher so they belong to the UI thread that
        /// binds them.
        /// </summary>
        protected IList<User> AllUsers
        {
            get { return _AllUsers ?? (_AllUsers = InvokeOnDispatcher.Invoke(() => new List<User>())); }
        }

        public ObservableCollection<User> Users
        {
            get { return _Users ?? (_Users = InvokeOnDispatcher.Invoke(() => new ObservableCollection<User>())); }
        }

        /// <summary>
        /// The default view is sorted by Name ascending. The sort is added only if none exists yet,
        /// so it is never duplicated.
        /// </summary>
        public ICollectionView UsersCollectionView
        {
            get
            {
                if (_UsersCollectionView == null)
                {
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        _UsersCollectionView = CollectionViewSource.GetDefaultView(Users);
                        if (_UsersCollectionView != null && _UsersCollectionView.SortDescriptions.Count == 0)
                        {
                            _UsersCollectionView.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
                        }
                    });
                }
                return _UsersCollectionView;
            }
        }

        /// <summary>
        /// Any change to the selection re-evaluates whether OK is available.
        /// </summary>
        public ObservableCollection<User> SelectedUsers
        {
            get
            {
                if (_SelectedUsers == null)
                {
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        _SelectedUsers = new ObservableCollection<User>();
                        _SelectedUsers.CollectionChanged += (o, e) =>
                        {
                            UpdateCanExecute();
                        };
                    });
                }
                return _SelectedUsers;
            }
        }

        /// <summary>
        /// Nothing to release; the selection stays in SelectedUsers for the caller.
        /// </summary>
        public override void Close(DialogViewModelBase.ClosingOption closingOption)
        {
        }

        /// <summary>
        /// Okay needs a non-empty selection; every other closing option is always allowed.
        /// </summary>
        public override bool CanClose(DialogViewModelBase.ClosingOption closingOption, bool interactionPossible)
        {
            switch (closingOption)
            {
                case ClosingOption.Okay:
                    return SelectedUsers.Count > 0;
            }

            return true;
        }
        
        public override double PreferredWidth
        {
            get { return 500; }
        }

        public override double PreferredHeight
        {
            get { return 400; }
        }

        private IList<User> _AllUsers;
        private ObservableCollection<User> _Users;
        private ICollectionView _UsersCollectionView;
        private ObservableCollection<User> _SelectedUsers;

        /// <summary>
        /// The setter triggers a new filter pass before it raises the change notification.
        /// </summary>
        public string Filter
        {
            get
            {
                return _Filter;
            }
            set
            {
                _Filter = value;
                UpdateUsers();
                OnPropertyChanged(nameof(Filter));
            }
        }

        private string _Filter;
    }
}
