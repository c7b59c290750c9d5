/*
 * View model for a dialog that lists Windows accounts from either the local machine or the domain
 * and, in import mode, turns the selected accounts into application users; in attach mode it only
 * lets one account be selected. The constructor picks local or domain mode from domain membership,
 * loads the existing groups and users, then calls refreshUsers, which fills FoundUsers from a
 * static cache per context that is loaded through WindowsUserHelpers.FindUsers when empty. Typing
 * into Filter narrows FoundUsers through its default collection view. ImportCommand and Close each
 * build and commit users from SelectedUsers using the chosen name source, password or SID login,
 * main group and subgroups.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.Dialogs;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Security.Principal;
using System.Windows.Controls;
using System.Windows.Data;
using SelectionMode = System.Windows.Controls.SelectionMode;
using UG = Garnodex.Base.Users.UserGroup;
using UserG = Garnodex.Base.Users.User;

namespace Garnodex.UserManagement
{
    /// <summary>
    /// Hosted as a dialog; the caller chooses import or attach mode and passes the view, which is
    /// stored but not otherwise used here.
    /// </summary>
    public class UserImportViewVm : DialogViewModelBase
    {
        #region Variables

        private UserControl _View;
        private string _Filter;
        /// <summary>
        /// True lists machine accounts, false lists domain accounts; it also makes imports use
        /// SamAccountName as the user name.
        /// </summary>
        private bool _LocalUser;

        //Buffer for caching the userlist
        private static List<UserOnMachine> _DomainUsers;
        /// <summary>
        /// Static, so every instance of the dialog shares the same loaded lists for the rest of the
        /// process once they are filled.
        /// </summary>
        private static List<UserOnMachine> _LocalUsers;

        private bool _IsImport;
        private SelectionMode _SelectionMode;
        private string _Password;
        private ObservableCollection<ImportableUser> _SelectedUsers;
        private ObservableCollection<ImportableUser> _FoundUsers;
        /// <summary>
        /// Created together with _FoundUsers in the FoundUsers getter; setFilter does nothing while
        /// it is null.
        /// </summary>
        private ICollectionView _CollectionView;
        private bool _SidLogin;
        private bool _SamName;
        private ObservableCollection<UG> _Maingroups;
        private ObservableCollection<UG> _Subgroups;
        private ObservableCollection<UG> _SelectedSubgroups;
        private UG _SelectedMaingroup;
        private List<UserG> _Users;

        #endregion Variables

        #region Constructor

        public UserImportViewVm(bool isimport, UserControl view)
        {
            // Only the starting mode; the LocalUser setter can switch it later and reload the
            // list.
            _LocalUser = !WindowsUserHelpers.MachineIsPartOfDomain();

            // Import mode allows several accounts to be selected at once, while attach mode allows
            // a single account.
            if (isimport)
            {
                _IsImport = true;
                _SelectionMode = SelectionMode.Multiple;
            }
            else
            {
                _IsImport = false;
                _SelectionMode = SelectionMode.Single;
            }

            _View = view;

            // Both group lists start with the same groups; SelectedSubgroups starts empty.
            foreach (IUserGroupInformation grp in LxApp.Instance.UsersAndRights.GetGroups())
            {
                Maingroups.Add(grp as UG);
                Subgroups.Add(grp as UG);
            }

            // Snapshot of existing users, used to skip accounts whose SID is already assigned and
            // to mark them in the list; users committed by ImportCommand are added to it.
            _Users = new List<UserG>();
            foreach (IUserInformation usr in LxApp.Instance.UsersAndRights.GetUsers())
            {
                _Users.Add(usr as UserG);
            }

            // The first group becomes the default main group, or null when there are no groups.
            SelectedMaingroup = Maingroups.FirstOrDefault();

            Title = IsImport ? GarnodexRes.WindowsUserImportTitle : GarnodexRes.AttachWindowsUserTitle;

            // Must run after _Users is filled, because GenerateImportableUser marks accounts that
            // already belong to an existing user.
            refreshUsers();
        }

        #endregion Constructor

        #region DialogViewModelBase

        /// <summary>
        /// Adds no checks of its own; closing is decided by the base class alone.
        /// </summary>
        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            bool result = base.CanClose(closingOption, interactionPossible);

            return result;
        }

        public override double PreferredHeight
        {
            get
            {
                return 600;
            }
        }

        public override double PreferredWidth
        {
            get
            {
                return 500;
            }
        }

        /// <summary>
        /// Imports the same way as ImportCommand, for any closing option other than Undefined; if
        /// both run, users already committed by ImportCommand are in _Users, so the SID check
        /// skips them.
        /// </summary>
        public override void Close(ClosingOption closingOption)
        {
            // Nothing is imported for an Undefined closing option or in attach mode; otherwise the
            // message box is shown even when every selected account was skipped and the list of
            // names is empty.
            if (closingOption != ClosingOption.Undefined && IsImport)
            {
                List<string> importedNames = new List<string>();

                foreach (ImportableUser item in SelectedUsers)
                {
                    // Accounts whose SID is already held by a known user are skipped, so a user is
                    // not created twice for one Windows account.
                    if (!_Users.Any(a => a.WindowsSid == item.Sid.Value))
                    {
                        UserG userobj = LxApp.Instance.ObjectAccess.NewObject<UserG>();

                        // Username can only hold the "already exists" text for accounts already in
                        // _Users, and those are skipped above, so a plain name always reaches this
                        // point.
                        if (LocalUser || SamName)
                        {
                            userobj.Name = item.SamAccountName;
                        }
                        else
                        {
                            userobj.Name = item.Username;
                        }
                        userobj.WindowsSid = item.Sid.Value;

                        // With SID login the password is left unset; otherwise a blank or
                        // whitespace-only password is stored as an empty string.
                        if (SidLogin)
                        {
                            userobj.IsSidLoginOnly = SidLogin;
                        }
                        else
                        {
                            if (string.IsNullOrWhiteSpace(Password))
                            {
                                userobj.Password = "";
                            }
                            else
                            {
                                userobj.Password = Password;
                            }
                        }

                        userobj.MainGroup = SelectedMaingroup;
                        foreach (UG g in SelectedSubgroups)
                        {
                            userobj.Groups.Add(new Base.Users.UserGroupCompound { UserGroupId = g });
                        }
                        // The main group is added to Groups only if it was not already chosen as a
                        // subgroup, so it never appears twice.
                        if (!userobj.Groups.Any(a => a.UserGroupId == userobj.MainGroup))
                        {
                            userobj.Groups.Add(new Base.Users.UserGroupCompound { UserGroupId = SelectedMaingroup });
                        }
                        // Unlike ImportCommand, this path does not add the new user to _Users.
                        LxApp.Instance.ObjectAccess.Commit(userobj);

                        importedNames.Add(userobj.Name);
                    }
                }

                // The names are joined with commas; importing "anna" and "ben" fills the message
                // placeholder with "anna, ben".
                LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(GarnodexRes.UserImportCompleteMessageP1, string.Join(", ", importedNames)), GarnodexRes.UserImportCompleteCaption);
            }
        }

        #endregion DialogViewModelBase

        #region Generated Properties

        public string ButtonContent
        {
            get
            {
                if (!IsImport)
                {
                    return GarnodexRes.WindowsUserAttachButtonContent;
                }
                return GarnodexRes.WindowsUserImportButtonContent;
            }
        }

        public string Filter
        {
            get
            {
                return _Filter;
            }
            set
            {
                _Filter = value;
                OnPropertyChanged(nameof(Filter));
                // The filter is reapplied after change notification, so the view updates on every
                // edit.
                setFilter();
            }
        }

        /// <summary>
        /// Keeps an item if its display name, SAM account name or user name contains Filter,
        /// ignoring case; empty fields are skipped. For example, Filter "ann" keeps Displayname
        /// "Joanna". It is only installed while Filter is non-blank.
        /// </summary>
        private bool userFilter(object item)
        {
            ImportableUser converted = item as ImportableUser;
            if (converted == null)
            {
                return false;
            }
            if (!string.IsNullOrWhiteSpace(converted.Displayname) && converted.Displayname.IndexOf(Filter, StringComparison.InvariantCultureIgnoreCase) > -1)
            {
                return true;
            }
            if (!string.IsNullOrWhiteSpace(converted.SamAccountName) && converted.SamAccountName.IndexOf(Filter, StringComparison.InvariantCultureIgnoreCase) > -1)
            {
                return true;
            }
            if (!string.IsNullOrWhiteSpace(converted.Username) && converted.Username.IndexOf(Filter, StringComparison.InvariantCultureIgnoreCase) > -1)
            {
                return true;
            }

            return false;
        }

        private void setFilter()
        {
            if (_CollectionView == null)
            {
                return;
            }
            // A blank or whitespace-only filter removes the predicate, so all found users are
            // shown again.
            if (!string.IsNullOrWhiteSpace(Filter))
            {
                _CollectionView.Filter = new Predicate<object>(userFilter);
                _CollectionView.Refresh();
            }
            else
            {
                _CollectionView.Filter = null;
                _CollectionView.Refresh();
            }
        }

        public bool LocalUser
        {
            get
            {
                return _LocalUser;
            }
            set
            {
                _LocalUser = value;
                OnPropertyChanged("LocalUser");
                // Switching mode reloads FoundUsers from the cache for the other context.
                refreshUsers();
            }
        }

        /// <summary>
        /// Caches the users so that they can be loaded in one go
        /// </summary>
        protected static List<UserOnMachine> DomainUsers
        {
            get
            {
                // Created on first access, so callers never receive null.
                if (_DomainUsers == null)
                {
                    _DomainUsers = new List<UserOnMachine>();
                }
                return _DomainUsers;
            }
        }

        /// <summary>
        /// Caches the users so that they can be loaded in one go
        /// </summary>
        protected static List<UserOnMachine> LocalUsers
        {
            get
            {
                if (_LocalUsers == null)
                {
                    _LocalUsers = new List<UserOnMachine>();
                }
                return _LocalUsers;
            }
        }

        private ImportableUser GenerateImportableUser(UserOnMachine user)
        {
            string username = user.UserName;
            // Looks for an existing user with the same SID; if there is one, the shown name
            // combines the account name with that user's name through a resource format.
            UserG existingUser = _Users.Where(a => a.WindowsSid == user.SecurityIdentifier.Value).FirstOrDefault();
            if (existingUser != null)
            {
                username = string.Format(GarnodexRes.WindowsUserExitsMessageP2, username, existingUser.Name);
            }

            return new ImportableUser(user.SecurityIdentifier, username, user.DisplayName, user.SamAccountName);
        }

        private void refreshUsers()
        {
            // FoundUsers is emptied first so that switching modes does not mix local and domain
            // accounts.
            FoundUsers.Clear();

            // LocalUser can only yield Machine or Domain, so the default branch below is never
            // taken and curBuffer is always set.
            var contextType = LocalUser ? System.DirectoryServices.AccountManagement.ContextType.Machine : System.DirectoryServices.AccountManagement.ContextType.Domain;
            List<UserOnMachine> curBuffer = null;

            switch (contextType)
            {
                case System.DirectoryServices.AccountManagement.ContextType.Machine:
                    curBuffer = LocalUsers;
                    break;
                case System.DirectoryServices.AccountManagement.ContextType.Domain:
                    curBuffer = DomainUsers;
                    break;
                default:
                    break;
            }

            // Queries Windows only when the cache is empty; a query that returns no accounts is
            // repeated on the next refresh.
            if (curBuffer.Count <= 0)
            {
                curBuffer.AddRange(WindowsUserHelpers.FindUsers(contextType, null).OrderBy(a => a.UserName));
            }

            // ImportableUser entries are rebuilt from the cache on each refresh, so the marks for
            // existing users follow the current _Users.
            foreach (UserOnMachine item in curBuffer)
            {
                FoundUsers.Add(GenerateImportableUser(item));
            }
        }

        public bool IsImport
        {
            get
            {
                return _IsImport;
            }
        }

        public SelectionMode SelectionMode
        {
            get
            {
                return _SelectionMode;
            }
        }

        public string Password
        {
            get { return _Password; }
            set { _Password = value; OnPropertyChanged(nameof(Password)); }
        }

        public ObservableCollection<ImportableUser> SelectedUsers
        {
            get
            {
                // The handler is attached once, when the collection is created, so that any change
                // in the selection re-evaluates whether ImportCommand can run.
                if (_SelectedUsers == null)
                {
                    _SelectedUsers = new ObservableCollection<ImportableUser>();
                    _SelectedUsers.CollectionChanged += _SelectedUsers_CollectionChanged;
                }
                return _SelectedUsers;
            }
        }

        private void _SelectedUsers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ImportCommand.RaiseCanExecuteChanged();
        }

        public ObservableCollection<ImportableUser> FoundUsers
        {
            get
            {
                if (_FoundUsers == null)
                {
                    _FoundUsers = new ObservableCollection<ImportableUser>();
                    // The constructor's call to refreshUsers touches FoundUsers, so this view
                    // exists before a filter can be typed.
                    _CollectionView = CollectionViewSource.GetDefaultView(_FoundUsers);
                }

                return _FoundUsers;
            }
        }

        public bool SidLogin
        {
            get { return _SidLogin; }
            set { _SidLogin = value; OnPropertyChanged(nameof(SidLogin)); }
        }

        public bool SamName
        {
            get { return _SamName; }
            set { _SamName = value; OnPropertyChanged(nameof(SamName)); }
        }

        public ObservableCollection<UG> Maingroups
        {
            get
            {
                if (_Maingroups == null)
                {
                    _Maingroups = new ObservableCollection<UG>();
                }
                return _Maingroups;
            }
        }

        public ObservableCollection<UG> Subgroups
        {
            get
            {
                if (_Subgroups == null)
                {
                    _Subgroups = new ObservableCollection<UG>();
                }
                return _Subgroups;
            }
        }

        public ObservableCollection<UG> SelectedSubgroups
        {
            get
            {
                if (_SelectedSubgroups == null)
                {
                    _SelectedSubgroups = new ObservableCollection<UG>();
                }
                return _SelectedSubgroups;
            }
        }

        public UG SelectedMaingroup
        {
            get { return _SelectedMaingroup; }
            set { _SelectedMaingroup = value; OnPropertyChanged(nameof(SelectedMaingroup)); }
        }

        private RelayCommand _ImportCommand;

        public RelayCommand ImportCommand
        {
            get
            {
                if (_ImportCommand == null)
                {
                    // The command can only run while at least one account is selected; its body is
                    // the same as the import in Close.
                    _ImportCommand = new RelayCommand(() =>
                    {
                        if (IsImport)
                        {
                            List<string> importedNames = new List<string>();

                            foreach (ImportableUser item in SelectedUsers)
                            {
                                if (!_Users.Any(a => a.WindowsSid == item.Sid.Value))
                                {
                                    UserG userobj = LxApp.Instance.ObjectAccess.NewObject<UserG>();

                                    if (LocalUser || SamName)
                                    {
                                        userobj.Name = item.SamAccountName;
                                    }
                                    else
                                    {
                                        userobj.Name = item.Username;
                                    }
                                    userobj.WindowsSid = item.Sid.Value;

                                    if (SidLogin)
                                    {
                                        userobj.IsSidLoginOnly = SidLogin;
                                    }
                                    else
                                    {
                                        if (string.IsNullOrWhiteSpace(Password))
                                        {
                                            userobj.Password = "";
                                        }
                                        else
                                        {
                                            userobj.Password = Password;
                                        }
                                    }

                                    userobj.MainGroup = SelectedMaingroup;
                                    foreach (UG g in SelectedSubgroups)
                                    {
                                        userobj.Groups.Add(new Base.Users.UserGroupCompound { UserGroupId = g });
                                    }
                                    if (!userobj.Groups.Any(a => a.UserGroupId == userobj.MainGroup))
                                    {
                                        userobj.Groups.Add(new Base.Users.UserGroupCompound { UserGroupId = SelectedMaingroup });
                                    }
                                    LxApp.Instance.ObjectAccess.Commit(userobj);
                                    // Recording the new user here makes later runs of this
                                    // command, and a later Close, skip this account.
                                    _Users.Add(userobj);

                                    importedNames.Add(userobj.Name);
                                }
                            }

                            LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(GarnodexRes.UserImportCompleteMessageP1, string.Join(", ", importedNames)), GarnodexRes.UserImportCompleteCaption);
                        }
                    }, () => SelectedUsers.Count > 0);
                }

                return _ImportCommand;
            }
        }

        private RelayCommand _CancelCommand;

        public RelayCommand CancelCommand
        {
            get
            {
                if (_CancelCommand == null)
                {
                    // Does nothing by itself and can always run.
                    _CancelCommand = new RelayCommand(() =>
                    {
                    }, () => true);
                }

                return _CancelCommand;
            }
        }
    }
    #endregion Generated Properties

    /// <summary>
    /// Read-only snapshot of one Windows account for the list; Username may hold the formatted
    /// "already exists" text instead of the raw account name.
    /// </summary>
    public class ImportableUser
    {
        public ImportableUser(SecurityIdentifier sid, string username, string displayName, string samAccountName)
        {
            Sid = sid;
            Username = username;
            Displayname = displayName;
            SamAccountName = samAccountName;
        }

        #region Generated Properties

        public string SamAccountName { get; private set; }

        public SecurityIdentifier Sid { get; private set; }

        public string Username { get; private set; }

        public string Displayname { get; private set; }

        #endregion Generated Properties
    }
}
