/*
 * A dialog view model for managing users and groups. It loads users and groups from the rights
 * service into one list and shows them through a grouped, sorted and filterable collection view.
 * Whenever the current item changes, it rebuilds the tabs that depend on it: command rights, group
 * membership and settings. Property changes of every loaded object go through
 * object_PropertyChanged to ObjectHasChanged, which locks the object and records it in
 * ChangedObjects. Close commits those objects in one transaction on Accept, or rolls them back on
 * Cancel, and unlocks them in both cases. CanClose validates the data first, and command rights
 * are kept as CommandListEntry records keyed by command id, object type name and owner token.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Users;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Action = System.Action;
using Garnodex.Infrastructure.Logic;
using Garnodex.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Garnodex.UserManagement
{
    /// <summary>
    /// Most collections and commands are created lazily in their getters and cached. Bindings
    /// therefore always receive the same instance, and event handlers attached during creation are
    /// attached only once.
    /// </summary>
    public class UserManagementPageVm : DialogViewModelBase
    {
        private RelayCommand _ImportWindowsUsersCommand;
        private RelayCommand _AttachWindowsUsersCommand;
        /// <summary>
        /// Root items of the navigation tree. The FunctionsNavTree getter builds them once and
        /// hooks the tree's selection event at the same time.
        /// </summary>
        private List<NavTreeDataItem> _FunctionsNavTree;

        /// <summary>
        /// Returns true with handled set to false for every key, so this page itself consumes no
        /// keystroke.
        /// </summary>
        public override bool OnKeyUp(Key key, out bool handled)
        {
            handled = false;
            return true;
        }


        /// <summary>
        /// Only a system user sees users who cannot log in and the system group; other users see
        /// neither. Each loaded LxObject gets its PropertyChanged hooked, so its first edit is
        /// recorded through ObjectHasChanged. The list must be complete before UpdateUsersAndGroups
        /// builds the view over this same list instance.
        /// </summary>
        public UserManagementPageVm()
        {
            Title = GarnodexRes.UserManagementTitle;

            IEnumerable<IUserGroupInformation> groups = null;
            IEnumerable<IUserInformation> users = LxApp.Instance.UsersAndRights.GetUsers();
            groups = LxApp.Instance.UsersAndRights.GetGroups();

            _AllUsersAndGroups = new List<UserOrGroup>();

            User user;
            foreach (IUserInformation ui in users)
            {
                user = ui as User;
                // Visibility rule: a system current user sees every user, anyone else only users
                // whose IsLoginPossible is true. refreshAllGroupsAndUsers repeats the same rule.
                if (DrariLixApp.Instance.CurrentUser.IsSystem || user.IsLoginPossible)
                {
                    _AllUsersAndGroups.Add(new UserOrGroup(ui, this));
                    // Hooked only for objects that are LxObject, because ObjectHasChanged works on
                    // LxObject and locks it.
                    if (ui is LxObject)
                        (ui as LxObject).PropertyChanged += new PropertyChangedEventHandler(object_PropertyChanged);
                }
            }

            foreach (IUserGroupInformation ui in groups)
            {
                // The system group stays hidden unless the current user is a system user.
                if (DrariLixApp.Instance.CurrentUser.IsSystem || ui.Id != GarnodexBaseConsts.SystemGroupId)
                {
                    _AllUsersAndGroups.Add(new UserOrGroup(ui, this));
                    if (ui is LxObject)
                        (ui as LxObject).PropertyChanged += new PropertyChangedEventHandler(object_PropertyChanged);
                }
            }

            // On this first call the view is created and PopulateFilterGroups selects the
            // EmptyFilterGroup entry, so no filter predicate is installed.
            UpdateUsersAndGroups(true);
        }

        /// <summary>
        /// Re-reads users and groups from the service and appends only those whose Id is not
        /// already listed, using the same visibility rules as the constructor. Existing entries are
        /// never removed or replaced, so no object gets a second PropertyChanged subscription. The
        /// list is not observable, so the caller must refresh the view afterwards.
        /// </summary>
        private void refreshAllGroupsAndUsers()
        {
            IEnumerable<IUserGroupInformation> groups = null;
            IEnumerable<IUserInformation> users = LxApp.Instance.UsersAndRights.GetUsers();
            groups = LxApp.Instance.UsersAndRights.GetGroups();

            User user;
            foreach (IUserInformation ui in users)
            {
                user = ui as User;
                if (DrariLixApp.Instance.CurrentUser.IsSystem || user.IsLoginPossible)
                {
                    // The Id check stops both a duplicate row and a duplicate event subscription
                    // for users already loaded.
                    if (!AllUsersAndGroups.Any(a => a.Id == ui.Id))
                    {
                        AllUsersAndGroups.Add(new UserOrGroup(ui, this));
                        if (ui is LxObject)
                            (ui as LxObject).PropertyChanged += new PropertyChangedEventHandler(object_PropertyChanged);
                    }
                }
            }

            foreach (IUserGroupInformation group in groups)
            {
                if (DrariLixApp.Instance.CurrentUser.IsSystem || group.Id != GarnodexBaseConsts.SystemGroupId)
                {
                    // Same Id de-duplication for groups. A group added by the import becomes
                    // visible here, but only after the view is refreshed.
                    if (!AllUsersAndGroups.Any(a => a.Id == group.Id))
                    {
                        AllUsersAndGroups.Add(new UserOrGroup(group, this));
                        if (group is LxObject)
                            (group as LxObject).PropertyChanged += new PropertyChangedEventHandler(object_PropertyChanged);
                    }
                }
            }
        }


        /// <summary>
        /// Opens the import view in a modal standard dialog, with true as the mode argument.
        /// GetValueOrDefault turns a null dialog result into false. Only on acceptance are new
        /// entries appended and the view refiltered. Both calls are needed: the first changes the
        /// list, the second makes the view show the change.
        /// </summary>
        public RelayCommand ImportWindowsUsersCommand
        {
            get
            {
                // Created on first access and cached, so every binding executes the same command
                // instance.
                if (_ImportWindowsUsersCommand == null)
                {
                    _ImportWindowsUsersCommand = new RelayCommand(
                        new Action(() =>
                        {
                            UserImportView userImportView = new UserImportView();
                            UserImportViewVm userImportViewVm = new UserImportViewVm(true, userImportView);

                            if (new StandardDialogVm(userImportView, userImportViewVm).ShowDialog().GetValueOrDefault())
                            {
                                refreshAllGroupsAndUsers();
                                UpdateUsersAndGroups(true);
                            }
                        })
                    );
                }

                return _ImportWindowsUsersCommand;
            }
        }


        /// <summary>
        /// Uses the same import view with false as the mode argument. The dialog must be accepted
        /// with exactly one selected entry; then that entry's Sid value is stored on the current
        /// user. With zero or several selections nothing changes. DeleteWindowsSidCommand is
        /// re-evaluated so its button reflects the new SID.
        /// </summary>
        public RelayCommand AttachWindowsUsersCommand
        {
            get
            {
                if (_AttachWindowsUsersCommand == null)
                {
                    _AttachWindowsUsersCommand = new RelayCommand(
                        new Action(() =>
                        {
                            UserImportView userImportView = new UserImportView();
                            UserImportViewVm userImportViewVm = new UserImportViewVm(false, userImportView);

                            if (new StandardDialogVm(userImportView, userImportViewVm).ShowDialog().GetValueOrDefault() && userImportViewVm.SelectedUsers.Count == 1)
                            {
                                ActiveUser.WindowsSid = userImportViewVm.SelectedUsers.FirstOrDefault().Sid.Value;
                                DeleteWindowsSidCommand.RaiseCanExecuteChanged();
                            }
                        })
                    );
                }
                return _AttachWindowsUsersCommand;
            }
        }

        /// <summary>
        /// The hosting control cast to the page type, or null when UserControl is something else.
        /// Tab and tree members check it, or rely on it, before use.
        /// </summary>
        private UserManagementPage UserManagementPage
        {
            get { return UserControl as UserManagementPage; }
        }

        /// <summary>
        /// The dialog has a fixed size, and PreferredHeight and PreferredWidth supply that size.
        /// </summary>
        public override bool Resizeable
        {
            get { return false; }
        }

        /// <summary>
        /// First detaches every UserOrGroup data handler and object PropertyChanged subscription.
        /// After that, changes to these objects during commit or rollback no longer reach this view
        /// model. Then it commits or rolls back the objects recorded in ChangedObjects.
        /// </summary>
        public override void Close(ClosingOption closingOption)
        {
            foreach (UserOrGroup uog in AllUsersAndGroups)
            {
                uog.RemoveDataHandler();
                // Unsubscribing with a newly created delegate works because delegate equality
                // compares the target and the method, not the delegate instance.
                if (uog.Data is LxObject)
                    (uog.Data as LxObject).PropertyChanged -= new PropertyChangedEventHandler(object_PropertyChanged);
            }
            switch (closingOption)
            {
                // Accept: BeginTransaction reports through transactionRunning whether a
                // transaction is open. Each changed object then gets its object name updated, is
                // committed and is unlocked inside that transaction. If anything throws, the
                // transaction is rolled back only while the flag is still set. The original error
                // is rethrown, wrapped in the ExceptionCommit text.
                case ClosingOption.Accept:
                    {
                        bool transactionRunning = false;
                        try
                        {
                            LxApp.Instance.ObjectAccess.BeginTransaction(out transactionRunning);

                            // Iterates every object recorded by ObjectHasChanged or by the group
                            // assignment commands, in dictionary order.
                            foreach (LxObject lxObject in ChangedObjects.Values)
                            {
                                // Update object name.
                                lxObject.UpdateObjectName();
                                LxApp.Instance.ObjectAccess.Commit(lxObject);
                                LxApp.Instance.ObjectAccess.UnlockObject(lxObject);
                            }
                            LxApp.Instance.ObjectAccess.CommitTransaction();
                            // Cleared right after the commit so the catch path cannot attempt a
                            // rollback of a transaction that has already completed.
                            transactionRunning = false;
                        }
                        catch (Exception ex)
                        {
                            // Errors from the rollback itself are swallowed so the commit error,
                            // not the rollback error, reaches the caller.
                            try
                            {
                                if (transactionRunning)
                                    LxApp.Instance.ObjectAccess.RollbackTransaction();
                            }
                            catch (Exception)
                            { }
                            throw new Exception(string.Format(GarnodexRes.ExceptionCommit, ex.Message), ex);
                        }
                    }
                    break;

                // Cancel: each changed object is rolled back and unlocked, one at a time and
                // without a transaction. The first failure ends the loop and is rethrown wrapped
                // in the ExceptionRollback text.
                case ClosingOption.Cancel:
                    {
                        try
                        {
                            foreach (LxObject lxObject in ChangedObjects.Values)
                            {
                                LxApp.Instance.ObjectAccess.Rollback(lxObject);
                                LxApp.Instance.ObjectAccess.UnlockObject(lxObject);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(string.Format(GarnodexRes.ExceptionRollback, ex.Message), ex);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Decides whether the dialog may close. Accept with user interaction collects every
        /// entry's Error text and adds one more message when no user is in any group of Admin kind.
        /// If there is at least one message, all messages are shown joined by CRLF and closing is
        /// refused. For example, two entries with errors and no admin produce three lines. Without
        /// interaction, Accept is always allowed. Cancel with pending changes and interaction asks
        /// OK/Cancel, and choosing Cancel keeps the dialog open.
        /// </summary>
        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            bool ret = true;
            switch (closingOption)
            {
                case ClosingOption.Accept:
                    {
                        if (interactionPossible)
                        {
                            string s;
                            // The ids of admin-kind groups are read from the rights service, not
                            // from AllUsersAndGroups.
                            List<Guid> adminGroupIds = LxApp.Instance.UsersAndRights.GetGroups()
                                .Where(a => a.Kind == UserGroupKind.Admin)
                                .Select(a => a.Id)
                                .ToList();
                            bool isAdmin = false;

                            List<string> sa = new List<string>();
                            foreach (UserOrGroup uog in AllUsersAndGroups)
                            {
                                s = uog.Error;
                                if (!string.IsNullOrEmpty(s))
                                    sa.Add(s);

                                // Once an admin is found, the membership test is skipped for the
                                // remaining users. Error collection still runs for every entry.
                                if (uog.IsUser && !isAdmin)
                                {
                                    foreach (Guid adminGroupId in adminGroupIds)
                                    {
                                        // Membership is read from the user's Groups compounds,
                                        // which the assign and remove commands edit, so
                                        // assignments made in this dialog count.
                                        if ((uog.Data as User).Groups.Any(a => a.UserGroupId.Guid == adminGroupId))
                                            isAdmin = true;
                                    }
                                }
                            }
                            if (!isAdmin)
                                sa.Add(GarnodexRes.UserManagementNoAdmin);

                            if (sa.Count > 0)
                            {
                                LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(GarnodexRes.UserManagementErrorFound, string.Join("\r\n", sa)), GarnodexRes.UserManagementErrorCaption);

                                return false;
                            }
                        }
                    }
                    break;

                case ClosingOption.Cancel:
                    {
                        // No prompt when nothing was changed, or when no interaction is possible;
                        // in those cases Cancel is always allowed.
                        if (ChangedObjects.Count > 0)
                        {
                            if (interactionPossible)
                            {
                                if (LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.ObjectsChangedUsersWarning, GarnodexRes.ObjectsChangedUsersWarningCaption, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                                    ret = false;
                            }
                        }
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Preferred dialog size in device-independent units: 600 high, 850 wide.
        /// </summary>
        public override double PreferredHeight
        {
            get { return 600; }
        }

        public override double PreferredWidth
        {
            get { return 850; }
        }

        /// <summary>
        /// Gets the navigation tree-view items.
        /// </summary>
        public List<NavTreeDataItem> FunctionsNavTree
        {
            // On first access it builds the tree data and keeps its Items. It subscribes once to
            // the page tree's SelectedItemChanged, which raises the selection notifications and
            // rebuilds the functions tab. Then it selects the first item. This requires the page
            // and its ObjectsTree to exist and the tree data to contain at least one item, because
            // index 0 is read.
            get
            {
                if (_FunctionsNavTree == null)
                {
                    NavTreeData returnValue = new NavTreeData(Guid.Empty, null);

                    _FunctionsNavTree = returnValue.Items;

                    UserManagementPage.ObjectsTree.SelectedItemChanged +=
                        delegate (object o, RoutedPropertyChangedEventArgs<object> e)
                        {
                            OnPropertyChanged("SelectedNavTreeDataItem");
                            OnPropertyChanged("IsNavTreeDataItemSelected");

                            UpdateFunctionsTab();
                        };

                    // Goes through the setter, which moves the current item of the tree's Items
                    // view and raises both selection notifications.
                    SelectedNavTreeDataItem = _FunctionsNavTree[0];
                }

                return _FunctionsNavTree;
            }
        }

        /// <summary>
        /// Gets or sets the selected Navigation item.
        /// </summary>
        public NavTreeDataItem SelectedNavTreeDataItem
        {
            // Reads the tree's SelectedValue. It is null while the page or tree is unavailable,
            // which makes IsNavTreeDataItemSelected false.
            get
            {
                if (UserManagementPage != null &&
                    UserManagementPage.ObjectsTree != null)
                {
                    return UserManagementPage.ObjectsTree.SelectedValue as NavTreeDataItem;
                }
                else
                    return null;
            }
            set
            {
                // Selection is set by moving the current item of the tree's Items collection view.
                // Callers must ensure the page and tree exist, because no null check is made here.
                UserManagementPage.ObjectsTree.Items.MoveCurrentTo(value);
                OnPropertyChanged("SelectedNavTreeDataItem");
                OnPropertyChanged("IsNavTreeDataItemSelected");
            }
        }

        private UserGroup _MainGroup;

        /// <summary>
        /// The main group shown for the active user. The setter writes the group's id to
        /// ActiveUser.MainGroup only when a group is given and the id differs from the stored one.
        /// Re-showing the current main group therefore does not assign it again. Setting null
        /// leaves the user's value untouched.
        /// </summary>
        public UserGroup MainGroup
        {
            get
            {
                return _MainGroup;
            }
            set
            {
                _MainGroup = value;
                if (value != null && ActiveUser != null && (ActiveUser.MainGroup == null || !ActiveUser.MainGroup.Equals(value.Id)))
                {
                    ActiveUser.MainGroup = value.Id;
                }
                OnPropertyChanged("MainGroup");
            }
        }

        public bool IsNavTreeDataItemSelected
        {
            get { return SelectedNavTreeDataItem != null; }
        }

        /// <summary>
        /// When the selected navigation group has this id, UpdateFunctionsTab applies no type
        /// restriction and lists only commands without object types.
        /// </summary>
        private static Guid _NoneGroupId = Guid.Parse("{C7AA159D-5282-4D8F-86ED-AE99A3E68110}");

        private string _Filter;

        /// <summary>
        /// Free-text filter. With the prefix "mg:" it matches the user's main group name; with "g:"
        /// it matches any of the user's group names; otherwise it matches the entry name.
        /// Comparisons ignore case. The setter does not refilter at once: it schedules
        /// UpdateUsersAndGroups 250 ms later under the key "filterchanged".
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
                OnPropertyChanged("Filter");
                InvokeOnDispatcher.InvokeAfterDelay("filterchanged", 250, () => UpdateUsersAndGroups(true));
            }
        }

        private ICollectionView _UsersAndGroupsView;

        /// <summary>
        /// Creates the view on first read, so binding to it also triggers its initialization.
        /// </summary>
        public ICollectionView UsersAndGroupsView
        {
            get
            {
                InitializeUsersAndGroupsView();
                return _UsersAndGroupsView;
            }
        }

        /// <summary>
        /// Creates the users-and-groups view on the dispatcher thread, adds grouping by
        /// GroupingHeader and ascending sort by Name, and hooks CurrentChanged. The check is
        /// repeated inside the dispatched action in case the view was created between the outer
        /// test and the dispatch. PopulateFilterGroups runs here so the filter group list exists as
        /// soon as the view does.
        /// </summary>
        private void InitializeUsersAndGroupsView()
        {
            if (_UsersAndGroupsView == null)
            {
                InvokeOnDispatcher.Invoke(new Action(() =>
                {
                    if (_UsersAndGroupsView == null)
                    {
                        // The source is a plain List, which raises no change notifications. The
                        // view therefore sees added or removed entries only after Refresh, which
                        // is why every list change in this class is followed by
                        // UpdateUsersAndGroups.
                        _UsersAndGroupsView = new CollectionViewSource { Source = AllUsersAndGroups }.View;
                    }

                    if (_UsersAndGroupsView.GroupDescriptions.Count == 0)
                        _UsersAndGroupsView.GroupDescriptions.Add(new PropertyGroupDescription("GroupingHeader"));

                    if (_UsersAndGroupsView.SortDescriptions.Count == 0)
                        _UsersAndGroupsView.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));

                    // Every selection change re-raises all properties that depend on the current
                    // entry and rebuilds the active tab, functions, group lists and settings. It
                    // also re-evaluates the commands whose CanExecute depends on the selection.
                    _UsersAndGroupsView.CurrentChanged += delegate (object o, EventArgs e)
                    {
                        DeleteCommand.RaiseCanExecuteChanged();
                        OnPropertyChanged("ActiveUserOrGroup");
                        OnPropertyChanged("IsActiveUserOrGroupSet");
                        OnPropertyChanged("ActiveUser");
                        OnPropertyChanged("ActiveGroup");
                        OnPropertyChanged("IsEditUserTabVisible");
                        OnPropertyChanged("IsEditGroupTabVisible");
                        OnPropertyChanged("IsFunctionsTabVisible");
                        OnPropertyChanged("IsGroupsTabVisible");
                        OnPropertyChanged("IsSettingsTabVisible");
                        OnPropertyChanged("Name");
                        OnPropertyChanged("DefaultFolderCaption");

                        UpdateActiveTab();
                        UpdateFunctionsTab();
                        UpdateAvailableAndAssignedGroups();
                        DeleteWindowsSidCommand.RaiseCanExecuteChanged();
                        ChangeDefaultFolderCommand.RaiseCanExecuteChanged();
                        UpdateSettingsTab();
                    };

                    PopulateFilterGroups();
                }));
            }
        }


        /// <summary>
        /// Filter applied to each view item. If a real filter group is chosen, groups are hidden
        /// and users must belong to that group. For users, a "mg:" or "g:" prefix decides the
        /// result by group name alone. Otherwise the entry name must contain the text. Example:
        /// with Filter "g:adm", a user in a group named "Administrators" passes, while a group
        /// entry passes only if its own name contains "g:adm". Items that are not UserOrGroup never
        /// pass.
        /// </summary>
        private bool FilterPredicate(object obj)
        {
            UserOrGroup uog = obj as UserOrGroup;
            Guid? filtergroupId = FilterGroup?.Id;

            if (uog != null)
            {
                // A chosen filter group means only users are listed; the EmptyFilterGroup id turns
                // this rule off.
                if (filtergroupId != _EmptyFilterId && uog.IsGroup)
                    return false;

                User user = uog.Data as User;
                if (user != null)
                {
                    // Membership is checked against GroupObjects by id, so after assignments the
                    // list must be refreshed to pick up the change.
                    if (filtergroupId != _EmptyFilterId && !user.GroupObjects.Any(a => (Guid)a.Id == filtergroupId))
                        return false;

                    if (!string.IsNullOrWhiteSpace(Filter))
                    {
                        // User By MainGroup filter
                        if (Filter.StartsWith("mg:", StringComparison.InvariantCultureIgnoreCase))
                        {
                            string filter = Filter.Substring(3);
                            // The main group is looked up among the loaded group entries. A user
                            // with no main group, or with one not in the list, is excluded by an
                            // "mg:" filter.
                            UserGroup mainGroup = AllUsersAndGroups.FirstOrDefault(a => a.IsGroup && a.Id == user.MainGroup?.Guid)?.Data as UserGroup;
                            if (mainGroup != null && mainGroup.Name.IndexOf(filter, StringComparison.InvariantCultureIgnoreCase) >= 0)
                                return true;
                            else
                                return false;
                        }
                        // User By Group filter
                        else if (Filter.StartsWith("g:", StringComparison.InvariantCultureIgnoreCase))
                        {
                            string filter = Filter.Substring(2);
                            if (user.GroupObjects.Any(g => g.Name.IndexOf(filter, StringComparison.InvariantCultureIgnoreCase) >= 0))
                                return true;
                            else
                                return false;
                        }
                    }
                }

                // General filter
                if (!string.IsNullOrWhiteSpace(Filter))
                {
                    // The general match uses the current culture, while the prefix filters above
                    // use the invariant culture.
                    if (uog.Name.IndexOf(Filter, StringComparison.CurrentCultureIgnoreCase) >= 0)
                        return true;
                }
                else
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Re-applies filtering and refreshes the view while keeping the current entry and active
        /// tab. With filterChanged it installs FilterPredicate only when a text or real filter
        /// group is set, and removes it otherwise. Without filterChanged it rebuilds the filter
        /// group list instead, because groups may have been added, renamed or removed. The current
        /// item and tab are captured before Refresh, because the CurrentChanged handler may run
        /// UpdateActiveTab when the current item moves.
        /// </summary>
        private void UpdateUsersAndGroups(bool filterChanged)
        {
            object tab = ActiveTab;
            object o = _UsersAndGroupsView?.CurrentItem;

            // Must run before the filter test: the first call fills UserGroups and selects the
            // EmptyFilterGroup entry. Only then does FilterGroup have the empty filter id.
            InitializeUsersAndGroupsView();

            if (filterChanged)
            {
                if (!string.IsNullOrWhiteSpace(Filter) || FilterGroup?.Id != _EmptyFilterId)
                    UsersAndGroupsView.Filter = FilterPredicate;
                else
                    UsersAndGroupsView.Filter = null;
            }
            else
            {
                PopulateFilterGroups();
            }

            UsersAndGroupsView.Refresh();

            if (_UsersAndGroupsView != null && o != null)
            {
                // Restores the previous entry. If it is now filtered out or removed, the view is
                // left without a current item.
                _UsersAndGroupsView.MoveCurrentTo(o);
            }

            // Puts back the tab that was active before the refresh, in case UpdateActiveTab
            // changed it while the current item moved.
            if (tab != ActiveTab)
                ActiveTab = tab;
        }

        /// <summary>
        /// First entry of UserGroups, meaning "no group filter". Its Id is _EmptyFilterId, and
        /// ToString returns its display name for list controls.
        /// </summary>
        public class EmptyFilterGroup : IIdAndName
        {
            public Guid Id
            {
                get { return _EmptyFilterId; }
            }

            public string Name
            {
                get { return GarnodexRes.NoFilterGroup; }
            }

            public override string ToString()
            {
                return Name;
            }
        }

        private static readonly Guid _EmptyFilterId = Guid.Parse("{DE0EA164-FF4C-448B-BB7F-19D695FB6AEE}");

        /// <summary>
        /// Rebuilds UserGroups as the empty-filter entry followed by every loaded group entry. It
        /// keeps the previously selected filter group by id. If that group no longer exists, for
        /// example after it was deleted, the lookup gives null and the first entry, the empty
        /// filter, is selected. _FilterGroup is assigned directly because the FilterGroup setter
        /// would call UpdateUsersAndGroups again from inside UpdateUsersAndGroups.
        /// </summary>
        private void PopulateFilterGroups()
        {
            Guid? selectId = FilterGroup?.Id;

            _UserGroups = new List<IIdAndName> { new EmptyFilterGroup() };
            _UserGroups.AddRange(AllUsersAndGroups
                .Where(a => a.IsGroup));
            OnPropertyChanged("UserGroups");

            if (selectId != null)
                _FilterGroup = _UserGroups.FirstOrDefault(a => a.Id == selectId);

            if (_FilterGroup == null)
                _FilterGroup = _UserGroups.FirstOrDefault();
            OnPropertyChanged("FilterGroup");
        }

        /// <summary>
        /// Clears both filters. The text filter only schedules its refresh, but the FilterGroup
        /// setter refreshes immediately, by which time Filter is already null. So after this call
        /// the view shows every entry.
        /// </summary>
        private void ResetFilter()
        {
            Filter = null;
            FilterGroup = UserGroups?.FirstOrDefault();
        }

        private IIdAndName _FilterGroup;

        /// <summary>
        /// Setting a filter group refilters at once, unlike the delayed refresh of the text filter.
        /// </summary>
        public IIdAndName FilterGroup
        {
            get
            {
                return _FilterGroup;
            }
            set
            {
                _FilterGroup = value;
                OnPropertyChanged("FilterGroup");
                UpdateUsersAndGroups(true);
            }
        }

        private List<IIdAndName> _UserGroups;

        public List<IIdAndName> UserGroups
        {
            get { return _UserGroups; }
        }
        
        /// <summary>
        /// Backing list of the main view. It is filled by the constructor and
        /// refreshAllGroupsAndUsers and changed by the new and delete commands.
        /// </summary>
        private List<UserOrGroup> _AllUsersAndGroups;

        public List<UserOrGroup> AllUsersAndGroups
        {
            get { return _AllUsersAndGroups; }
        }

        /// <summary>
        /// The current item of the main view. Setting it moves the view's current item, which
        /// raises CurrentChanged and rebuilds all dependent tabs.
        /// </summary>
        public UserOrGroup ActiveUserOrGroup
        {
            get
            {
                if (UsersAndGroupsView == null)
                    return null;

                return UsersAndGroupsView.CurrentItem as UserOrGroup;
            }
            set
            {
                if (UsersAndGroupsView != null)
                {
                    UsersAndGroupsView.MoveCurrentTo(value);
                }
            }
        }

        private IEnumerable<CommandInformation> _CommandInfos;
        /// <summary>
        /// All commands known to the rights service, read once and kept for the lifetime of the
        /// dialog.
        /// </summary>
        public IEnumerable<CommandInformation> CommandInfos
        {
            get
            {
                if (_CommandInfos == null)
                {
                    _CommandInfos = LxApp.Instance.UsersAndRights.GetCommands();
                }
                return _CommandInfos;
            }
        }

        private ObservableCollection<EditCommandVm> _EditCommands;

        /// <summary>
        /// Rows of the functions tab. UpdateFunctionsTab clears and refills them, and
        /// EditCommandsView shows them sorted by Name.
        /// </summary>
        public ObservableCollection<EditCommandVm> EditCommands
        {
            get
            {
                if (_EditCommands == null)
                {
                    _EditCommands = new ObservableCollection<EditCommandVm>();
                }
                return _EditCommands;
            }
        }

        private CollectionViewSource _EditCommandsViewSource;

        public CollectionViewSource EditCommandsViewSource
        {
            get
            {
                if (_EditCommandsViewSource == null)
                {
                    _EditCommandsViewSource = new CollectionViewSource();
                    _EditCommandsViewSource.Source = EditCommands;
                }
                return _EditCommandsViewSource;
            }
        }

        private ICollectionView _EditCommandsView;

        public ICollectionView EditCommandsView
        {
            get
            {
                if (_EditCommandsView == null)
                {
                    _EditCommandsView = EditCommandsViewSource.View;
                    _EditCommandsView.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
                }
                return _EditCommandsView;
            }
        }
        
        /// <summary>
        /// Rebuilds the command rows for the current entry and navigation selection. A selected
        /// navigation group, other than the none group, contributes all its types, and a selected
        /// type contributes itself. With no types, only commands that have no object types are
        /// listed. With types, only commands whose object types intersect them are listed. Commands
        /// above the entry's kind are left out.
        /// </summary>
        private void UpdateFunctionsTab()
        {
            EditCommands.Clear();

            if (ActiveUserOrGroup == null)
                return;

            NavTreeDataGroup ntdGroup = SelectedNavTreeDataItem as NavTreeDataGroup;
            NavTreeDataType ntdType = SelectedNavTreeDataItem as NavTreeDataType;

            List<Type> types = new List<Type>();
            if (ntdGroup != null && ntdGroup.Id != _NoneGroupId)
            {
                types.AddRange(ntdGroup.AllTypes);
            }
            else if (ntdType != null)
            {
                types.Add(ntdType.ObjectType);
            }

            IEnumerable<CommandInformation> cis = null;
            if (types.Count == 0)
            {
                cis = CommandInfos
                    .Where(ci => !LxApp.Instance.UsersAndRights.CommandHasObjectTypes(ci.Id));
            }
            else
            {
                cis = CommandInfos
                    .Where(ci => LxApp.Instance.UsersAndRights.CommandHasObjectTypes(ci.Id) && 
                                 LxApp.Instance.UsersAndRights.GetObjectTypesForCommand(ci.Id).Intersect(types).Count() > 0);
            }

            UserGroupKind selectedKind = UserGroupKind.Guest;  // 0
            // A group uses its own kind. A user uses the highest kind, by enum value, among its
            // groups, and stays at Guest when it has none.
            if (ActiveGroup != null)
            {
                selectedKind = ActiveGroup.Kind;
            }
            else if (ActiveUser != null)
            {
                foreach (UserGroup ug in ActiveUser.GroupObjects)
                {
                    if (selectedKind < ug.Kind)
                        selectedKind = ug.Kind;
                }
            }

            foreach (CommandInformation ci in cis)
            {
                // Only commands whose required kind does not exceed the selected kind get a row.
                // For example, a command of Admin kind is shown for a user only if one of the
                // user's groups is of at least that kind.
                if (selectedKind >= ci.Kind)
                {
                    // Each row gets the command's object types limited to the selected types. The
                    // value is null for commands without object types.
                    IEnumerable<Type> commandTypes = LxApp.Instance.UsersAndRights.GetObjectTypesForCommand(ci.Id);
                    if (commandTypes != null)
                        commandTypes = commandTypes.Intersect(types);

                    if (ci.CustomView == null)
                    {
                        EditStandardCommandVm ecv = new EditStandardCommandVm(this, ci, commandTypes);
                        // Initializing is true while Active and MayExecute receive their initial
                        // values, and is reset once the row is in EditCommands.
                        ecv.Initializing = true;

                        UpdateEditCommandActive(ecv);
                        UpdateEditCommandMayExecute(ecv);

                        EditCommands.Add(ecv);
                        ecv.Initializing = false;
                    }
                    else
                    {
                        // Custom rows compute their own state through Update instead of the Active
                        // and MayExecute helpers.
                        EditCustomCommandVm ecv = new EditCustomCommandVm(this, ci, commandTypes);
                        ecv.Update();
                        EditCommands.Add(ecv);
                    }
                }
            }
        }

        /// <summary>
        /// Asks the entry's data object whether the command may run. It returns null when the data
        /// does not implement ICommandMayExecute. Without object types there is one call with a
        /// null type. With types, the common answer is returned, or null as soon as two types
        /// disagree. Example: type A true, type B false gives null; both true gives true.
        /// </summary>
        public bool? GetEditCommandMayExecute(EditCommandVm editCommand, string ownerToken)
        {
            bool? enabled = null;

            ICommandMayExecute cme = ActiveUserOrGroup.Data as ICommandMayExecute;
            if (cme == null)
                return null;

            if (editCommand.Types == null || editCommand.Types.Count() == 0)
            {
                enabled = cme.MayExecute(editCommand.CommandInfo, null, ownerToken);
            }
            else
            {
                foreach (Type type in editCommand.Types)
                {
                    bool mayExecute = cme.MayExecute(editCommand.CommandInfo, type, ownerToken);
                    if (enabled == null)
                        enabled = mayExecute;
                    else if (enabled.Value != mayExecute) // enabled != null
                    {
                        enabled = null;
                        break;
                    }
                }
            }
            return enabled;
        }

        /// <summary>
        /// Reads the explicit rights entries of the active group, or else of the active user, for
        /// the given owner token. Without types it uses the entry with no type name. With types it
        /// uses one entry per type full name, and a missing entry counts as null. Disagreeing
        /// values give null. Example: A false and B true give null.
        /// </summary>
        public bool? GetEditCommandActive(EditCommandVm editCommand, string ownerToken)
        {
            bool? enabled = null;

            if (ActiveUserOrGroup == null)
                return null;

            IEnumerable<CommandListEntry> commands = ActiveGroup != null ? ActiveGroup.Commands : ActiveUser.Commands;

            if (editCommand.Types == null || editCommand.Types.Count() == 0)
            {
                CommandListEntry cmd = commands.Where(cle => cle.CommandId == editCommand.CommandInfo.Id &&
                                                        string.IsNullOrEmpty(cle.ObjectTypeName) &&
                                                        string.Equals(cle.OwnerToken, ownerToken)).FirstOrDefault();
                if (cmd != null)
                {
                    enabled = cmd.Allowed;
                }
            }
            else
            {
                foreach (Type type in editCommand.Types)
                {
                    bool? thisEnabled = null;
                    CommandListEntry cmd = commands.Where(cle => cle.CommandId == editCommand.CommandInfo.Id &&
                                                            !string.IsNullOrEmpty(cle.ObjectTypeName) &&
                                                            cle.ObjectTypeName.Equals(type.FullName) &&
                                                            string.Equals(cle.OwnerToken, ownerToken)).FirstOrDefault();
                    if (cmd != null)
                    {
                        thisEnabled = cmd.Allowed;
                    }

                    if (enabled == null)
                        enabled = thisEnabled;
                    else if (enabled != thisEnabled)
                    {
                        enabled = null;
                        break;
                    }
                }
            }

            // For a user an explicit true is reported as null, matching ChangeEditCommand, which
            // never stores an allow entry for a user.
            if (ActiveUser != null && enabled != null && enabled == true)
                enabled = null;

            return enabled;
        }

        private void UpdateEditCommandMayExecute(EditStandardCommandVm editCommand)
        {
            editCommand.MayExecute = GetEditCommandMayExecute(editCommand, null);
        }

        private void UpdateEditCommandActive(EditStandardCommandVm editCommand)
        {
            editCommand.Active = GetEditCommandActive(editCommand, null);
        }

        /// <summary>
        /// Applies the new state to every object type of the row, or once without a type when the
        /// row has none. Standard rows then re-read MayExecute. The rights list is taken from
        /// ActiveGroup when set, otherwise from ActiveUser.
        /// </summary>
        internal void ChangeEditCommand(EditCommandVm editCommand, bool? enabled, string ownerToken, bool removeOtherTokens)
        {
            IList<CommandListEntry> commands = ActiveGroup != null ? ActiveGroup.Commands : ActiveUser.Commands;

            if (editCommand.Types == null || editCommand.Types.Count() == 0)
            {
                ChangeEditCommand(editCommand.CommandInfo.Id, commands, enabled, null, ownerToken, removeOtherTokens);
            }
            else
            {
                foreach (Type type in editCommand.Types)
                {
                    ChangeEditCommand(editCommand.CommandInfo.Id, commands, enabled, type, ownerToken, removeOtherTokens);
                }
            }
            if (editCommand is EditStandardCommandVm)
                UpdateEditCommandMayExecute(editCommand as EditStandardCommandVm);
        }

        /// <summary>
        /// Edits the rights list for one command and one type (or none). With removeOtherTokens,
        /// entries for the same command and type under any other owner token are removed first.
        /// Then the entry with this token is found. For a user, true becomes null. Null removes the
        /// entry; otherwise the entry is created if missing and its Allowed is set. Example: a
        /// group set to false without an entry gets a new entry with Allowed false, and a user set
        /// to true loses its entry.
        /// </summary>
        private void ChangeEditCommand(Guid commandInfoId, IList<CommandListEntry> commands, bool? enabled, Type type, string ownerToken, bool removeOtherTokens)
        {
            CommandListEntry cle;

            if (removeOtherTokens)
            {
                List<CommandListEntry> removables = null;
                if (type == null)
                {
                    // Entries without a type match on an empty or null ObjectTypeName; typed
                    // entries match on the type's full name.
                    removables = commands.Where(cmd => cmd.CommandId == commandInfoId &&
                                        string.IsNullOrEmpty(cmd.ObjectTypeName) &&
                                        !string.Equals(ownerToken, cmd.OwnerToken))
                                        .ToList();
                }
                else
                {
                    removables = commands.Where(cmd => cmd.CommandId == commandInfoId &&
                                        string.Equals(cmd.ObjectTypeName, type.FullName) &&
                                        !string.Equals(ownerToken, cmd.OwnerToken))
                                        .ToList();
                }
                foreach (CommandListEntry removable in removables)
                    commands.Remove(removable);
            }

            if (type == null)
            {
                cle = commands.Where(cmd => cmd.CommandId == commandInfoId &&
                                    string.IsNullOrEmpty(cmd.ObjectTypeName) &&
                                    string.Equals(ownerToken, cmd.OwnerToken))
                                    .FirstOrDefault();
            }
            else
            {
                cle = commands.Where(cmd => cmd.CommandId == commandInfoId &&
                                    string.Equals(cmd.ObjectTypeName, type.FullName) &&
                                    string.Equals(ownerToken, cmd.OwnerToken))
                                    .FirstOrDefault();
            }

            if (ActiveUser != null && enabled != null && enabled == true)
                enabled = null;

            if (enabled == null)
            {
                if (cle != null)
                    commands.Remove(cle);
            }
            else
            {
                if (cle == null)
                {
                    // A new entry stores the command id, the type full name when there is a type,
                    // and the owner token, so later lookups with the same keys find it.
                    cle = new CommandListEntry();
                    cle.CommandId = commandInfoId;

                    if (type != null)
                        cle.ObjectTypeName = type.FullName;
                    
                    cle.OwnerToken = ownerToken;

                    commands.Add(cle);
                }

                cle.Allowed = enabled.Value;
            }
        }

        private ObservableCollection<EditSettingsGroupVm> _SettingsGroups;

        /// <summary>
        /// Root rows of the settings tab, rebuilt by UpdateSettingsTab on each selection change.
        /// </summary>
        public ObservableCollection<EditSettingsGroupVm> SettingsGroups
        {
            get
            {
                if (_SettingsGroups == null)
                {
                    _SettingsGroups = new ObservableCollection<EditSettingsGroupVm>();
                }
                return _SettingsGroups;
            }
        }

        private IEnumerable<SettingsGroupDefinition> _AllGroups;

        /// <summary>
        /// All settings group definitions, read once from the settings service and cached.
        /// </summary>
        public IEnumerable<SettingsGroupDefinition> AllGroups
        {
            get
            {
                if (_AllGroups == null)
                {
                    _AllGroups = LxApp.Instance.Settings.GetSettingsGroupDefinitions();
                }
                return _AllGroups;
            }
        }

        /// <summary>
        /// Builds the settings tree recursively from the definitions whose ParentGroupId equals
        /// parentGroupId; null selects the roots. System-only groups are included only in system
        /// mode. Returns null rather than an empty list when there are no matches, which callers
        /// check. Each level is sorted with EditSettingsGroupVm's default comparison. Recursion
        /// ends only if the parent chain contains no cycle.
        /// </summary>
        private List<EditSettingsGroupVm> GetGroups(Guid? parentGroupId = null)
        {
            List<EditSettingsGroupVm> ret = null;

            IEnumerable<SettingsGroupDefinition> allGroupsForThisParent = AllGroups.Where(g => g.ParentGroupId == parentGroupId && 
                                                                    (!g.IsSystemOnly || (g.IsSystemOnly && LxApp.Instance.IsSystemMode)));

            if (allGroupsForThisParent.Count() > 0)
            {
                ret = new List<EditSettingsGroupVm>();
                foreach (SettingsGroupDefinition sgd in allGroupsForThisParent)
                {
                    EditSettingsGroupVm editSettingsGroup = new EditSettingsGroupVm(this, sgd);

                    List <EditSettingsGroupVm> children = GetGroups(sgd.Id);

                    if (children != null)
                    {
                        foreach (EditSettingsGroupVm child in children)
                        {
                            editSettingsGroup.Items.Add(child);
                        }
                    }

                    ret.Add(editSettingsGroup);
                }
                ret.Sort();
            }
            return ret;
        }

        private void UpdateSettingsTab()
        {
            // Cleared first, so an empty selection leaves the tab empty.
            SettingsGroups.Clear();

            if (ActiveUserOrGroup == null)
                return;

            List<EditSettingsGroupVm> groups = GetGroups();
            if (groups != null)
            {
                foreach (EditSettingsGroupVm sg in groups)
                {
                    SettingsGroups.Add(sg);
                }
            }

            if (SettingsGroups.Count > 0)
            {
                // The first root group becomes current so the tab opens with content shown.
                CurrentSettingsGroup = SettingsGroups[0];
            }
        }

        private EditSettingsGroupVm _CurrentSettingsGroup;

        public EditSettingsGroupVm CurrentSettingsGroup
        {
            get
            {
                return _CurrentSettingsGroup;
            }
            set
            {
                _CurrentSettingsGroup = value;
                OnPropertyChanged("CurrentSettingsGroup");
            }
        }


        internal void ChangeSettingsGroup(EditSettingsGroupVm settingsGroup)
        {
        }

        /// <summary>
        /// Holds one of the page's tab controls; it is compared by reference in UpdateActiveTab.
        /// </summary>
        private object _ActiveTab;

        /// <summary>
        /// Gets or sets the active tab.
        /// </summary>
        public object ActiveTab
        {
            get
            {
                return _ActiveTab;
            }
            set
            {
                _ActiveTab = value;
                OnPropertyChanged("ActiveTab");
            }
        }

        /// <summary>
        /// Keeps the current tab when it is valid for the entry's kind and otherwise switches to
        /// that kind's edit tab. For groups the valid tabs are edit group, functions and settings.
        /// For users they are edit user, functions, groups and settings. Example: moving from a
        /// user on the groups tab to a group switches to the edit group tab. With no current entry
        /// the tab becomes null.
        /// </summary>
        private void UpdateActiveTab()
        {
            if (ActiveUserOrGroup == null)
            {
                ActiveTab = null;
                return;
            }

            if (ActiveUserOrGroup.IsGroup && UserManagementPage != null && ActiveTab != UserManagementPage.EditGroupTab && ActiveTab != UserManagementPage.FunctionsTab && ActiveTab != UserManagementPage.SettingsTab)
            {
                ActiveTab = UserManagementPage.EditGroupTab;
            }
            else if (ActiveUserOrGroup.IsUser && UserManagementPage != null && ActiveTab != UserManagementPage.EditUserTab && ActiveTab != UserManagementPage.FunctionsTab && ActiveTab != UserManagementPage.GroupsTab && ActiveTab != UserManagementPage.SettingsTab)
            {
                ActiveTab = UserManagementPage.EditUserTab;
            }
        }

        /// <summary>
        /// ActiveUser and ActiveGroup cast the current entry's data. At most one of them is
        /// non-null, and both are null with no selection.
        /// </summary>
        public User ActiveUser
        {
            get
            {
                if (ActiveUserOrGroup == null)
                    return null;

                return ActiveUserOrGroup.Data as User;
            }
        }

        public UserGroup ActiveGroup
        {
            get
            {
                if (ActiveUserOrGroup == null)
                    return null;

                return ActiveUserOrGroup.Data as UserGroup;
            }
        }


        /// <summary>
        /// Visibility flags for the tabs; the CurrentChanged handler re-raises their notifications
        /// on each selection change.
        /// </summary>
        public bool IsActiveUserOrGroupSet
        {
            get { return ActiveUserOrGroup != null; }
        }

        public bool IsEditUserTabVisible
        {
            get { return ActiveUserOrGroup != null && ActiveUserOrGroup.IsUser; }
        }

        public bool IsEditGroupTabVisible
        {
            get { return ActiveUserOrGroup != null && ActiveUserOrGroup.IsGroup; }
        }

        public bool IsFunctionsTabVisible
        {
            get { return ActiveUserOrGroup != null; }
        }

        public bool IsGroupsTabVisible
        {
            get { return ActiveUserOrGroup != null && ActiveUserOrGroup.IsUser; }
        }

        public bool IsSettingsTabVisible
        {
            get { return ActiveUserOrGroup != null; }
        }
        
        private RelayCommand _NewUserCommand;

        /// <summary>
        /// Creates a new cached User and hooks its PropertyChanged before setting its name and
        /// groups. Any notification these assignments raise therefore already reaches
        /// ObjectHasChanged. The user joins the group with UserGroupId, if that group is listed,
        /// and that group becomes its main group. Then the list is refreshed, the filters are
        /// cleared so the new entry is visible, and it is selected.
        /// </summary>
        public RelayCommand NewUserCommand
        {
            get
            {
                if (_NewUserCommand == null)
                {
                    _NewUserCommand = new RelayCommand(
                        new Action(() =>
                        {
                            User user = LxApp.Instance.ObjectAccess.NewObject<User>(CachingOption.Cache);
                            user.PropertyChanged += new PropertyChangedEventHandler(object_PropertyChanged);

                            string nameToCopy = GarnodexRes.UserManagementNewUser;
                            string tempname = nameToCopy;
                            int i = 1;
                            // Finds a unique name by appending a counter. If base name B and B1
                            // exist, the loop tries B1, then B2, and uses B2.
                            while (AllUsersAndGroups.Any(a => a.Name == tempname))
                            {
                                tempname = nameToCopy + i.ToString();
                                i++;
                            }
                            user.Name = tempname;

                            UserOrGroup newUog = AllUsersAndGroups.Where(a => a.IsGroup && a.Id == GarnodexBaseConsts.UserGroupId).FirstOrDefault();
                            if (newUog != null)
                            {
                                IUserGroupInformation ui = newUog.Data as IUserGroupInformation;
                                user.Groups.Add(new UserGroupCompound {UserGroupId = ui.Id});
                                // The main group is the id of the first group compound, which at
                                // this point is the one just added.
                                user.MainGroup = user.Groups.FirstOrDefault().Id;
                            }

                            UserOrGroup uog = new UserOrGroup(user, this);
                            AllUsersAndGroups.Add(uog);

                            // Refreshes with filterChanged false so UserGroups is rebuilt before
                            // the filter reset selects its first entry.
                            UpdateUsersAndGroups(false);
                            ResetFilter();
                            
                            _UsersAndGroupsView.MoveCurrentTo(uog);
                        }), new Func<bool>(() => true)
                    );
                }

                return _NewUserCommand;
            }
        }

        private RelayCommand _NewGroupCommand;

        /// <summary>
        /// Same flow as NewUserCommand but for a group, without default membership. No CanExecute
        /// delegate is given, so the command is always executable.
        /// </summary>
        public RelayCommand NewGroupCommand
        {
            get
            {
                if (_NewGroupCommand == null)
                {
                    _NewGroupCommand = new RelayCommand(
                        new Action(() =>
                        {
                            UserGroup ug = LxApp.Instance.ObjectAccess.NewObject<UserGroup>(CachingOption.Cache);
                            ug.PropertyChanged += new PropertyChangedEventHandler(object_PropertyChanged);

                            string nameToCopy = GarnodexRes.UserManagementNewGroup;
                            string tempname = nameToCopy;
                            int i = 1;
                            while (AllUsersAndGroups.Any(a => a.Name == tempname))
                            {
                                tempname = nameToCopy + i.ToString();
                                i++;
                            }
                            ug.Name = tempname;

                            UserOrGroup uog = new UserOrGroup(ug, this);
                            AllUsersAndGroups.Add(uog);
                            
                            UpdateUsersAndGroups(false);
                            ResetFilter();
                            
                            _UsersAndGroupsView.MoveCurrentTo(uog);
                        }));
                }

                return _NewGroupCommand;
            }
        }

        private RelayCommand _DeleteCommand;

        /// <summary>
        /// Deletes the current entry after confirmation, and the deletion takes effect at once
        /// through ObjectAccess rather than at Close. A group may be deleted only if no user from
        /// the rights service has it as a group or as main group; otherwise a message explains why
        /// not. Built-in users and groups and an empty selection disable the command, and
        /// CanExecute is checked again inside the action.
        /// </summary>
        public RelayCommand DeleteCommand
        {
            get
            {
                if (_DeleteCommand == null)
                {
                    _DeleteCommand = new RelayCommand(
                        new Action(() =>
                        {
                            if (_DeleteCommand.CanExecute(null))
                            {
                                UserOrGroup uog = ActiveUserOrGroup;

                                if (uog.IsUser || (uog.IsGroup && !LxApp.Instance.UsersAndRights.GetUsers()
                                    .Any(a => a.Groups.Any(b => b.Id == uog.Id) || 
                                    (a.MainGroup != null && a.MainGroup.Guid == uog.Id))))
                                {
                                    if (LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(GarnodexRes.UserManagementDeleteObjectQuestion, ActiveUserOrGroup.Name), GarnodexRes.UserManagementDeleteObjectCaption, MessageBoxButton.OKCancel, LxMessageBoxImage.Question) == MessageBoxResult.OK)
                                    {
                                        // The view's current item is moved before the entry is
                                        // removed, to the previous item or else to the first.
                                        if (_UsersAndGroupsView.CurrentPosition > 0)
                                            _UsersAndGroupsView.MoveCurrentToPrevious();
                                        else if (!_UsersAndGroupsView.IsEmpty)
                                            _UsersAndGroupsView.MoveCurrentToFirst();

                                        AllUsersAndGroups.Remove(uog);

                                        LxObject lxObject = uog.Data as LxObject;

                                        // DependentObjects.AutoResolve is passed to the delete. On
                                        // success the object is dropped from ChangedObjects so
                                        // Close does not commit or roll back a deleted object. On
                                        // failure a warning is shown, but the entry stays removed
                                        // from the list.
                                        if (LxApp.Instance.ObjectAccess.DeleteObject(lxObject.Id, DependentObjects.AutoResolve, null))
                                        {
                                            if (ChangedObjects.ContainsKey(lxObject.Id))
                                                ChangedObjects.Remove(lxObject.Id);
                                        }
                                        else
                                            LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.UserManagementDeleteFailed);

                                        UpdateUsersAndGroups(false);
                                        ResetFilter();

                                        // A deleted user's id is also removed from every license
                                        // code that lists it. License codes are written once, and
                                        // only if at least one changed.
                                        if (uog.IsUser)
                                        {
                                            bool found = false;
                                            foreach (ILicenseCodeInformation lc in LxApp.Instance.Licensing.LicenseCodes)
                                            {
                                                if (lc.Users.Any(a => a == uog.Id))
                                                {
                                                    found = true;
                                                    lc.Users.Remove(uog.Id);
                                                }
                                            }
                                            if (found)
                                                LxApp.Instance.Licensing.WriteLicenseCodes();
                                        }
                                    }
                                }
                                else
                                {
                                    LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.CannotDeleteGroup);
                                }
                            }
                        }),
                        new Func<bool>(() => {
                            if (ActiveUserOrGroup != null && (
                                ActiveUserOrGroup.Id == GarnodexBaseConsts.AdminGroupId || 
                                ActiveUserOrGroup.Id == GarnodexBaseConsts.AdminUserId || 
                                ActiveUserOrGroup.Id == GarnodexBaseConsts.DatabaseUserId || 
                                ActiveUserOrGroup.Id == GarnodexBaseConsts.GuestGroupId || 
                                ActiveUserOrGroup.Id == GarnodexBaseConsts.ManagerGroupId || 
                                ActiveUserOrGroup.Id == GarnodexBaseConsts.UserGroupId))
                                return false; 

                            return ActiveUserOrGroup != null; 
                        })
                    );
                }

                return _DeleteCommand;
            }
        }

        private ObservableCollection<UserGroup> _AvailableGroups;

        /// <summary>
        /// Groups the active user does not belong to. Reading the property also makes sure its view
        /// exists.
        /// </summary>
        public ObservableCollection<UserGroup> AvailableGroups
        {
            get
            {
                if (_AvailableGroups == null)
                {
                    _AvailableGroups = new ObservableCollection<UserGroup>();
                }
                InitializeAvailableGroupsView();

                return _AvailableGroups;
            }
        }


        /// <summary>
        /// Rebuilds both group lists for the active user and leaves them empty for groups or no
        /// selection. Available groups are all loaded groups except the assigned ones. The first
        /// item of each list is selected. The main group shown is the assigned group matching the
        /// user's MainGroup id. If there is none, the first assigned group is used, and the
        /// MainGroup setter then writes its id to the user.
        /// </summary>
        private void UpdateAvailableAndAssignedGroups()
        {
            AvailableGroups.Clear();
            AssignedGroups.Clear();

            if (ActiveUser == null)
                return;
            // Only groups loaded in AllUsersAndGroups are offered, so a hidden system group never
            // appears as available.
            IEnumerable<UserGroup> groups = AllUsersAndGroups.Where(uog => uog.IsGroup).Select(uog => uog.Data as UserGroup);
            IEnumerable<UserGroup> assignedGroups = ActiveUser.GroupObjects;

            foreach (UserGroup ug in groups.Except(assignedGroups))
            {
                AvailableGroups.Add(ug);
            }

            foreach (UserGroup ug in assignedGroups)
            {
                AssignedGroups.Add(ug);
            }

            if (!AvailableGroupsView.IsEmpty)
                AvailableGroupsView.MoveCurrentToFirst();

            if (!AssignedGroupsView.IsEmpty)
                AssignedGroupsView.MoveCurrentToFirst();

            if (ActiveUser.MainGroup != null)
            {
                MainGroup = ActiveUser.GroupObjects
                    .Where(a => a.Id.Guid == ActiveUser.MainGroup.Guid)
                    .FirstOrDefault();
            }
            else
            {
                MainGroup = null;
            }

            if (MainGroup == null && ActiveUser.GroupObjects.Count() > 0)
            {
                MainGroup = ActiveUser.GroupObjects.FirstOrDefault();
            }
        }

        private ICollectionView _AvailableGroupsView;

        public ICollectionView AvailableGroupsView
        {
            get
            {
                InitializeAvailableGroupsView();
                return _AvailableGroupsView;
            }
        }

        /// <summary>
        /// Creates the sorted view on the dispatcher thread. The source is the backing field, so
        /// while AvailableGroups has not yet created the collection, View stays null, the field
        /// remains null, and the next access tries again. CurrentChanged re-evaluates both
        /// assignment commands.
        /// </summary>
        private void InitializeAvailableGroupsView()
        {
            if (_AvailableGroupsView == null)
            {
                InvokeOnDispatcher.Invoke(new Action(() =>
                {
                    _AvailableGroupsView = new CollectionViewSource { Source = _AvailableGroups }.View;
                    if (_AvailableGroupsView != null)
                    {
                        if (_AvailableGroupsView.SortDescriptions.Count == 0)
                            _AvailableGroupsView.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));

                        _AvailableGroupsView.CurrentChanged += delegate (object o, EventArgs e)
                        {
                            AssignGroupCommand.RaiseCanExecuteChanged();
                            RemoveGroupCommand.RaiseCanExecuteChanged();
                        };
                    }
                }));
            }
        }

        /// <summary>
        /// The selected available group. It is null when the view is missing or empty, which
        /// disables AssignGroupCommand.
        /// </summary>
        public UserGroup ActiveAvailableGroup
        {
            get
            {
                if (AvailableGroupsView == null)
                    return null;

                return AvailableGroupsView.CurrentItem as UserGroup;
            }
            set
            {
                if (AvailableGroupsView != null)
                {
                    AvailableGroupsView.MoveCurrentTo(value);
                }
            }
        }

        private ObservableCollection<UserGroup> _AssignedGroups;

        /// <summary>
        /// Groups the active user belongs to. Reading the property also makes sure its view exists.
        /// </summary>
        public ObservableCollection<UserGroup> AssignedGroups
        {
            get
            {
                if (_AssignedGroups == null)
                {
                    _AssignedGroups = new ObservableCollection<UserGroup>();
                }
                InitializeAssignedGroupsView();

                return _AssignedGroups;
            }
        }

        private ICollectionView _AssignedGroupsView;

        public ICollectionView AssignedGroupsView
        {
            get
            {
                InitializeAssignedGroupsView();
                return _AssignedGroupsView;
            }
        }

        /// <summary>
        /// Same lazy, dispatcher-bound creation as the available groups view, but over the assigned
        /// groups.
        /// </summary>
        private void InitializeAssignedGroupsView()
        {
            if (_AssignedGroupsView == null)
            {
                InvokeOnDispatcher.Invoke(new Action(() =>
                {
                    _AssignedGroupsView = new CollectionViewSource { Source = _AssignedGroups }.View;
                    if (_AssignedGroupsView != null)
                    {
                        if (_AssignedGroupsView.SortDescriptions.Count == 0)
                            _AssignedGroupsView.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));

                        _AssignedGroupsView.CurrentChanged += delegate (object o, EventArgs e)
                        {
                            AssignGroupCommand.RaiseCanExecuteChanged();
                            RemoveGroupCommand.RaiseCanExecuteChanged();
                        };
                    }
                }));
            }
        }

        public UserGroup ActiveAssignedGroup
        {
            get
            {
                if (AssignedGroupsView == null)
                    return null;

                return AssignedGroupsView.CurrentItem as UserGroup;
            }
            set
            {
                if (AssignedGroupsView != null)
                {
                    AssignedGroupsView.MoveCurrentTo(value);
                }
            }
        }

        private RelayCommand _AssignGroupCommand;

        /// <summary>
        /// Adds the selected available group to the active user and refreshes the user's
        /// GroupObjects. The user is recorded in ChangedObjects directly, without the LockObject
        /// call that ObjectHasChanged makes. The group then moves to the assigned list and becomes
        /// selected there. The functions tab and the main list are rebuilt because kinds and
        /// filters depend on membership.
        /// </summary>
        public RelayCommand AssignGroupCommand
        {
            get
            {
                if (_AssignGroupCommand == null)
                {
                    _AssignGroupCommand = new RelayCommand(
                        new Action(() =>
                        {
                            if (_AssignGroupCommand.CanExecute(null))
                            {
                                UserGroup ug = ActiveAvailableGroup;
                                User user = ActiveUser;
                                user.Groups.Add(new UserGroupCompound { UserGroupId = ug });
                                user.UpdateGroupObjects();
                                if (!ChangedObjects.ContainsKey(user.Id))
                                    ChangedObjects[user.Id] = user;

                                // The position is taken before removal so the selection can move
                                // to the neighbouring item: the previous one, or the first when
                                // the removed group was at the top.
                                int pos = AvailableGroupsView.CurrentPosition;
                                AvailableGroups.Remove(ug);
                                if (pos > 0)
                                    AvailableGroupsView.MoveCurrentToPrevious();
                                else if (!AvailableGroupsView.IsEmpty)
                                    AvailableGroupsView.MoveCurrentToFirst();

                                AssignedGroups.Add(ug);
                                ActiveAssignedGroup = ug;

                                AssignGroupCommand.RaiseCanExecuteChanged();
                                RemoveGroupCommand.RaiseCanExecuteChanged();

                                UpdateFunctionsTab();
                                UpdateUsersAndGroups(false);
                            }
                        }),
                        new Func<bool>(() => ActiveAvailableGroup != null)
                    );
                }

                return _AssignGroupCommand;
            }
        }

        private RelayCommand _RemoveGroupCommand;

        /// <summary>
        /// Removes the selected assigned group from the active user, matched by group id Guid, and
        /// moves it back to the available list. If the user has no such compound nothing changes.
        /// Like assignment, it records the user in ChangedObjects and rebuilds the functions tab
        /// and main list.
        /// </summary>
        public RelayCommand RemoveGroupCommand
        {
            get
            {
                if (_RemoveGroupCommand == null)
                {
                    _RemoveGroupCommand = new RelayCommand(
                        new Action(() =>
                        {
                            if (_RemoveGroupCommand.CanExecute(null))
                            {
                                UserGroup userGroup = ActiveAssignedGroup;
                                UserGroupCompound userGroupCompound = ActiveUser.Groups
                                    .Where(ugc => ugc.UserGroupId.Guid == userGroup.Id.Guid)
                                    .FirstOrDefault();

                                if (userGroupCompound != null)
                                {
                                    User user = ActiveUser;
                                    user.Groups.Remove(userGroupCompound);

                                    int pos = AssignedGroupsView.CurrentPosition;
                                    AssignedGroups.Remove(userGroup);
                                    user.UpdateGroupObjects();
                                    if (!ChangedObjects.ContainsKey(user.Id))
                                        ChangedObjects[user.Id] = user;

                                    if (pos > 0)
                                        AssignedGroupsView.MoveCurrentToPrevious();
                                    else if (!AssignedGroupsView.IsEmpty)
                                        AssignedGroupsView.MoveCurrentToFirst();

                                    AvailableGroups.Add(userGroup);
                                    ActiveAvailableGroup = userGroup;

                                    AssignGroupCommand.RaiseCanExecuteChanged();
                                    RemoveGroupCommand.RaiseCanExecuteChanged();
                                    UpdateFunctionsTab();
                                    UpdateUsersAndGroups(false);
                                }
                            }
                        }),
                        new Func<bool>(() => ActiveAssignedGroup != null)
                    );
                }

                return _RemoveGroupCommand;
            }
        }

        /// <summary>
        /// Shows the object name of the user's default folder, or a formatted placeholder when no
        /// user is selected or no folder is set.
        /// </summary>
        public string DefaultFolderCaption
        {
            get
            {
                if (ActiveUser != null && ActiveUser.DefaultFolder != null)
                    return LxApp.Instance.ObjectAccess.GetObject(ActiveUser.DefaultFolder).ObjectName;
                else
                    return string.Format(GarnodexRes.NoDefaultUserCaptionP1, BaseLogic.FolderTypeNameInfo);
            }
        }

        private bool _ShowAssignmentPage = false;

        public bool ShowAssignmentPage
        {
            get { return _ShowAssignmentPage; }
            set
            {
                _ShowAssignmentPage = value;
                OnPropertyChanged("ShowAssignmentPage");
            }
        }

        public string SelectDefaultFolderCaption
        {
            // The "Standard-" prefix followed by the FolderTypeNameInfo text under the key "1sg".
            get { return "Standard-" + BaseLogic.FolderTypeNameInfo["1sg"]; }
        }


        private RelayCommand _ChangeDefaultFolderCommand;
        /// <summary>
        /// Enabled only while a user is selected, since ChangeUserFolder writes to that user.
        /// </summary>
        public RelayCommand ChangeDefaultFolderCommand
        {
            get
            {
                if (_ChangeDefaultFolderCommand == null)
                {
                    _ChangeDefaultFolderCommand = new RelayCommand(
                        new Action(() =>
                        {
                            ChangeUserFolder(ActiveUser);
                        }),
                        new Func<bool>(() => ActiveUser != null)
                    );
                }

                return _ChangeDefaultFolderCommand;
            }
        }

        /// <summary>
        /// Resolves the export named "AssignmentPageVm". It must be both a DialogViewModelBase and
        /// an ILxObjectProperty, or nothing happens. The export receives a fresh LxObject and is
        /// shown as a modal dialog. Only on a true result is the object's Owner stored as the
        /// user's default folder, the unset flag cleared and the caption refreshed. It returns true
        /// in that case and false otherwise.
        /// </summary>
        private bool ChangeUserFolder(User user)
        {
            IViewModelWithPage assignmentPageVm = LxApp.Instance.Composition.GetExportedValue<IViewModelWithPage>("AssignmentPageVm");
            if (assignmentPageVm != null && assignmentPageVm is DialogViewModelBase && assignmentPageVm is ILxObjectProperty)
            {
                StandardDialogVm dlg = new StandardDialogVm(assignmentPageVm.UserControl, assignmentPageVm as DialogViewModelBase);
                LxObject lxObject = new LxObject();
                    
                (assignmentPageVm as ILxObjectProperty).LxObject = lxObject;
                bool? dlgRet = dlg.ShowDialog();
                if (dlgRet != null && dlgRet == true)
                {
                    user.DefaultFolder = lxObject.Owner;
                    user.DefaultFolderUnSet = false;
                    OnPropertyChanged("DefaultFolderCaption");
                    return true;
                }
            }
            return false;
        }

        private RelayCommand _UnsetDefaultFolderCommand;
        /// <summary>
        /// Clears the active user's default folder, marks it explicitly unset and refreshes the
        /// caption. Its CanExecute always returns true.
        /// </summary>
        public RelayCommand UnsetDefaultFolderCommand
        {
            get
            {
                if (_UnsetDefaultFolderCommand == null)
                {
                    _UnsetDefaultFolderCommand = new RelayCommand(
                        new Action(() =>
                        {
                            ActiveUser.DefaultFolder = null;
                            ActiveUser.DefaultFolderUnSet = true;
                            OnPropertyChanged("DefaultFolderCaption");
                        }),
                        new Func<bool>(() => true)
                    );
                }

                return _UnsetDefaultFolderCommand;
            }
        }

        private RelayCommand _ChangePasswordCommand;
        /// <summary>
        /// Shows the password dialog and stores the returned hash on the active user only when the
        /// dialog reports success.
        /// </summary>
        public RelayCommand ChangePasswordCommand
        {
            get
            {
                if (_ChangePasswordCommand == null)
                {
                    _ChangePasswordCommand = new RelayCommand(
                        new Action(() =>
                        {
                            byte[] passwordHash;
                            if (_ChangePasswordCommand.CanExecute(null) && ChangePasswordDialog.Show(out passwordHash, null, "", ""))
                            {
                                ActiveUser.PasswordHash = passwordHash;
                            }
                        }),
                        new Func<bool>(() => true)
                    );
                }

                return _ChangePasswordCommand;
            }
        }

        private Dictionary<LxId, LxObject> _ChangedObjects;

        /// <summary>
        /// Gets the changed objects.
        /// </summary>
        public Dictionary<LxId, LxObject> ChangedObjects
        {
            get
            {
                if (_ChangedObjects == null)
                {
                    _ChangedObjects = new Dictionary<LxId, LxObject>();
                }
                return _ChangedObjects;
            }
        }

        private void object_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ObjectHasChanged(sender as LxObject);
        }

        /// <summary>
        /// On the first change of an object it tries to lock it, and records the object only if the
        /// lock succeeds. Later changes of a recorded object skip the lock because the key already
        /// exists. An object whose lock fails is not recorded, so Close does not commit its edits.
        /// </summary>
        public void ObjectHasChanged(LxObject lxObject)
        {
            if (lxObject != null && !ChangedObjects.ContainsKey(lxObject.Id) && LxUiMethods.LockObject(lxObject, true))
            {
                ChangedObjects[lxObject.Id] = lxObject;
            }
        }

        private RelayCommand _DeleteWindowsSidCommand;

        /// <summary>
        /// Enabled only while the active user has a non-empty Windows SID. After clearing it,
        /// CanExecute is re-evaluated so the button turns off.
        /// </summary>
        public RelayCommand DeleteWindowsSidCommand
        {
            get
            {
                if (_DeleteWindowsSidCommand == null)
                {
                    _DeleteWindowsSidCommand = new RelayCommand(
                        new Action(() =>
                        {
                            if (_DeleteWindowsSidCommand.CanExecute(null))
                            {
                                ActiveUser.WindowsSid = null;
                                _DeleteWindowsSidCommand.RaiseCanExecuteChanged();
                            }
                        }),
                        new Func<bool>(() => ActiveUser != null && !string.IsNullOrEmpty(ActiveUser.WindowsSid))
                    );
                }

                return _DeleteWindowsSidCommand;
            }
        }

        private List<UserGroupKind> _UserGroupKindValues;

        /// <summary>
        /// All UserGroupKind values for the kind selector. System is removed unless the current
        /// user is a system user. The list is built once and cached.
        /// </summary>
        public List<UserGroupKind> UserGroupKindValues
        {
            get
            {
                if (_UserGroupKindValues == null)
                {
                    _UserGroupKindValues = new List<UserGroupKind>((UserGroupKind[])Enum.GetValues(typeof(UserGroupKind)));

                    if (!DrariLixApp.Instance.CurrentUser.IsSystem)
                    {
                        _UserGroupKindValues.Remove(UserGroupKind.System);
                    }
                }
                return _UserGroupKindValues;
            }
        }

        /// <summary>
        /// Proxies the name of the current user or group for editing. The setter ignores writes
        /// with no selection and raises Name so validation runs again.
        /// </summary>
        public string Name
        {
            get
            {
                if (ActiveUserOrGroup == null)
                    return null;

                if (ActiveUserOrGroup.IsUser)
                    return ActiveUser.Name;
                else
                    return ActiveGroup.Name;
            }
            set
            {
                if (ActiveUserOrGroup == null)
                    return;

                if (ActiveUserOrGroup.IsUser)
                    ActiveUser.Name = value;
                else
                    ActiveGroup.Name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Only the Name column is validated, by asking the current entry's indexer. Every other
        /// column, and any column without a selection, reports no error.
        /// </summary>
        protected override string getPropertyError(string columnName)
        {
            if (ActiveUserOrGroup != null && columnName == "Name")
                return ActiveUserOrGroup[columnName];
            else
                return null;
        }
    }
}
