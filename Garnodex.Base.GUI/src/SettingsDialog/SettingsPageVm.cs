/*
 * View model for a settings dialog that shows a tree of setting groups and, for the chosen group
 * and user, either a generated list of setting editors or a custom page, or steps through a
 * wizard. Choosing a group or user runs updateSettings, which rebuilds the Settings collection or
 * creates a custom view and its view model. Edits come back through SettingHasChanged, which
 * either marks local settings as changed or locks the affected user object and records it in
 * ChangedUsers. Close then commits or rolls back all pending setting values through
 * LxApp.Instance.Settings and may restart the application. Each user loaded into UserCache gets a
 * PropertyChanged handler, which is detached again on commit or rollback, and search or navigation
 * highlights are cleared by delayed background tasks about a second later.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.Dialogs;
using Garnodex.Base.GUI.Resources;
using Garnodex.Base.Settings;
using Garnodex.Base.Users;
using Garnodex.Controls.CalloutHelpHelper;
using Garnodex.Controls.EditSetting;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.Base.GUI.SettingsDialog
{
    /// <summary>
    /// Each custom page view model is handed this object through its Dialog property, and each
    /// EditSettingVm through its constructor, so they can report changes and query users through
    /// the ISettingsDialog members.
    /// </summary>
    public class SettingsPageVm : DialogViewModelBase, ISettingsDialog
    {


        /// <summary>
        /// Built on first read of SettingsGroups and pruned of groups without editable content.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<GroupTreeItem> _SettingsGroups;
        private string _SettingsPageTitle;
        /// <summary>
        /// All group definitions, fetched once on first read of AllGroups and reused for every tree
        /// build.
        /// </summary>
        private IEnumerable<SettingsGroupDefinition> _AllGroups;

        private GroupTreeItem _CurrentSettingsGroup;
        private GroupTreeItem _CurrentWizardSettingsGroup;
        /// <summary>
        /// Id of the setting to scroll to; read by updateSettings to pick ScrollToItem and reset to
        /// null by a delayed task.
        /// </summary>
        private Guid? _SettingToNavigate;
        private HashSet<SettingDefinition> _HighlightedSettingDefinitions;
        private HashSet<SettingsGroupDefinition> _HighlightedSettingsGroupDefinitions;

        private System.Collections.ObjectModel.ObservableCollection<EditSettingVm> _Settings;
        private EditSettingVm _ScrollToItem;

        private bool _AdminPanelVisible;
        private bool _LevelVisible;
        private bool _UserVisible;
        private bool _ModeVisible;

        private System.Collections.ObjectModel.ObservableCollection<LxObjectInfo> _Users;

        /// <summary>
        /// Keyed by user id; every user stored here has user_PropertyChanged attached exactly once,
        /// because CacheAndGetUser only attaches it when the user is first loaded.
        /// </summary>
        private Dictionary<Guid, Users.User> _UserCache;
        private LxObjectInfo _SelectedUser;

        /// <summary>
        /// Users with pending changes; each one was locked in UserHasChanged before it was added.
        /// </summary>
        private IList<IUserInformation> _ChangedUsers;
        /// <summary>
        /// Set by LocalSettingHasChanged; decides whether local settings are saved on commit or
        /// reloaded on rollback, and whether CanClose asks before cancelling.
        /// </summary>
        private bool _LocalSettingsChanged;

        private bool _StandardSettingsVisible;
        private bool _CustomSettingsVisible;

        private UserControl _SettingsPage;
        /// <summary>
        /// Replaced by updateSettings each time a group with a custom view is selected; null when
        /// that group has no view model type.
        /// </summary>
        private SettingsPageViewModelBase _CustomPageVm;
        private bool _TreeVisible;
        private string _FilterToken;
        private ISettingsWizardController _WizardController;
        private bool _IsWizardMode;

        /// <summary>
        /// Wizard group items keyed by group id, so returning to a wizard page reuses the same tree
        /// item instead of building a new one.
        /// </summary>
        private Dictionary<Guid, GroupTreeItem> _WizardGroups;
        private SettingsWizardPageInfo _CurrentWizardPageInfo;
        private RelayCommand _HelpManagerCommand;

        /// <summary>
        /// Flag set combined by RestartNeeded(kind) and checked by Close to decide whether the
        /// application restarts.
        /// </summary>
        private RestartKind _Restart;

        /// <summary>
        /// Reports every key as not handled while returning true.
        /// </summary>
        public override bool OnKeyUp(Key key, out bool handled)
        {
            handled = false;
            return true;
        }

        public SettingsPageVm()
        {
            // Restart starts empty, so no restart happens unless a page asks for one.
            this.Restart = RestartKind.None;
            this.Title = BaseGUIRes.SettingsTitle;

            // Must be false before SelectedUser is assigned below: the SelectedUser setter would
            // otherwise use WizardController, which is still null, instead of calling
            // updateSettings.
            this.IsWizardMode = false;

            // Only administrators see the admin panel; the value is fixed when the dialog is
            // created.
            this.AdminPanelVisible = LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin;
            this.TreeVisible = true;

            this.LevelVisible = true;
            // Loads the database user and the current user into UserCache up front, which also
            // attaches their change handlers before anything is edited.
            this.CacheAndGetUser(LxApp.Instance.UsersAndRights.DatabaseUser.Id);
            this.CacheAndGetUser(LxApp.Instance.UsersAndRights.CurrentUser.Id);

            // DatenbankUser wird per defaut im SettingsDialog angezeigt
            Guid userId = LxApp.Instance.UsersAndRights.CurrentUser.Id;
            // The system user is left out of Users, so it is shown as the database user, which
            // Users lists under the name "Global".
            if (Guid.Equals(userId, GarnodexBaseConsts.SystemUserId))
                userId = GarnodexBaseConsts.DatabaseUserId;

            // Reading Users fills the list on first access. If no entry matches, SelectedUser
            // stays null and the setter does nothing, since the value has not changed.
            this.SelectedUser = this.Users.FirstOrDefault(a => (Guid)a.Id == userId);

            // Da die Settings keinen eigenen Transaktions-Mechanismus kennen kann es beim Laden der Dialoge durch diverse Id-Konflikte beim Speichern (z.B. wenn 2 neue Benutzeroberflächen erstellt wurden) zu Fehlern kommen.
            LxApp.Instance.SaveLocalSettings();
        }

        #region DialogViewModelBase

        /// <summary>
        /// Null when the base control is not a SettingsPage.
        /// </summary>
        public SettingsPage UserControl => base.UserControl as SettingsPage;

        public override bool Resizeable => false;

        /// <summary>
        /// Minimum height in pixels; PreferredHeight below asks for the same 500.
        /// </summary>
        protected override double GetMinHeight()
        {
            return 500;
        }

        /// <summary>
        /// Minimum width 800, below the preferred width of 900.
        /// </summary>
        protected override double GetMinWidth()
        {
            return 800;
        }

        #endregion DialogViewModelBase

        #region ISettingsDialog Members

        /// <summary>
        /// Closes through the hosting dialog's OK or Cancel command, passing false as the command
        /// parameter.
        /// </summary>
        void ISettingsDialog.CloseDialog(bool commit)
        {
            if (commit)
                this.DialogVm.OkCommand.Execute(false);
            else
                this.DialogVm.CancelCommand.Execute(false);
        }

        public void CommitChanges()
        {
            bool usedTransaction = false;

            try
            {
                // Bei Ablauf von Time-Outs kann Instance null sein
                if (LxApp.Instance == null || LxApp.Instance.ObjectAccess == null)
                    return;

                // Handlers are detached before CommitAll so that property changes raised while
                // committing do not reach UserHasChanged and put users back into ChangedUsers or
                // lock them again.
                foreach (var user in this.ChangedUsers)
                    ((Users.User)user).PropertyChanged -= user_PropertyChanged;

                // Writes all pending setting values at once; if this throws, ChangedUsers keeps
                // its entries and the catch block wraps the error.
                LxApp.Instance.Settings.CommitAll();

                ChangedUsers.Clear();
                usedTransaction = false;

                // Local settings are written only when a page reported a local change through
                // LocalSettingHasChanged.
                if (_LocalSettingsChanged)
                    LxApp.Instance.SaveLocalSettings();

                // The wizard is finished only after the commit has succeeded.
                if (WizardController != null)
                    WizardController.Finish();
            }
            catch (Exception ex)
            {
                try
                {
                    if (usedTransaction)
                        LxApp.Instance.ObjectAccess.RollbackTransaction();
                }
                catch (Exception) { }

                // Every failure reaches the caller, usually Close, as a new exception whose
                // message is built from SettingsExceptionCommit and the inner message, with the
                // original kept as the inner exception.
                throw new Exception(string.Format(BaseGUIRes.SettingsExceptionCommit, ex.Message), ex);
            }
        }

        /// <summary>
        /// async void: the caller in Close does not wait, so the license reload and
        /// WizardController.Cancel can still be running after Close returns. An exception does not
        /// reach Close; it is shown to the user in an error box.
        /// </summary>
        public async void RollbackChanges()
        {
            try
            {
                // Bei Ablauf von Time-Outs kann Instance null sein
                if (LxApp.Instance == null || LxApp.Instance.ObjectAccess == null)
                    return;

                // Same detaching as in CommitChanges, so events raised while rolling back do not
                // register users again.
                foreach (var user in this.ChangedUsers)
                    ((Users.User)user).PropertyChanged -= user_PropertyChanged;

                // Discards all pending setting values for every user.
                LxApp.Instance.Settings.RollbackAll();
                ChangedUsers.Clear();

                // Reloads local settings from storage so that values changed in this dialog are
                // dropped.
                if (_LocalSettingsChanged)
                    LxApp.Instance.LoadLocalSettings();

                // Achtung! Lizenzen dürfen nicht im LocalSettings gespeichert werden, da Sie sonst nach einem Timeout nicht mehr aus der Datenbank geladen werden können.
                await LxApp.Instance.Licensing.LoadLicenseCodesAsync();

                // Cancel only runs after the license codes have been reloaded; if the reload
                // throws, Cancel is skipped and the error goes to the catch block.
                if (WizardController != null)
                    WizardController.Cancel();
            }
            catch (Exception ex)
            {
                // The null-conditional access means no box is shown if the instance has become
                // null by then.
                LxApp.Instance?.UserInteraction.ShowErrorBox(new Exception(String.Format(BaseGUIRes.SettingsExceptionRollback, ex.Message), ex));
            } 
        }

        #endregion ISettingsDialog Members

        public override void Close(DialogViewModelBase.ClosingOption closingOption)
        {
            bool restartNeeded = false;

            switch (closingOption)
            {
                case DialogViewModelBase.ClosingOption.Cancel:
                    // RollbackChanges returns to this line at its first await, so the restart
                    // check below can run before the license reload has finished.
                    RollbackChanges();
                    // Restart is a flag set: with both OnCancel and OnOk set, closing either way
                    // restarts.
                    if (Restart.HasFlag(RestartKind.OnCancel))
                        restartNeeded = true;

                    break;

                case DialogViewModelBase.ClosingOption.Ok:
                    // If CommitChanges throws, the restart check is skipped and the exception
                    // leaves Close.
                    CommitChanges();
                    if (Restart.HasFlag(RestartKind.OnOk))
                        restartNeeded = true;
                    break;

                default:
                    break;
            }

            // The user only gets an OK button; the application restarts right after the box is
            // dismissed.
            if (restartNeeded)
            {
                LxApp.Instance.UserInteraction.ShowMessageBox(BaseGUIRes.SettingsRestartNeededText, BaseGUIRes.SettingsRestartNeededCaption, MessageBoxButton.OK, LxMessageBoxImage.Stop, null);
                LxApp.Instance.Restart(null);
            }
        }

        public override bool CanClose(DialogViewModelBase.ClosingOption closingOption, bool interactionPossible)
        {
            bool result = true;
            switch (closingOption)
            {
                case DialogViewModelBase.ClosingOption.Cancel:
                    // The question is asked only when at least one user has pending changes or
                    // local settings were changed; otherwise cancel is allowed at once.
                    if (ChangedUsers.Count > 0 || _LocalSettingsChanged)
                    {
                        // Without interaction the cancel is allowed even though changes will be
                        // lost.
                        if (interactionPossible)
                        {
                            var mbResult =
                                LxApp.Instance.UserInteraction.ShowMessageBox(
                                BaseGUIRes.SettingsChangedUsersWarning,
                                BaseGUIRes.SettingsChangedUsersWarningCaption,
                                MessageBoxButton.OKCancel);
                            // Choosing Cancel in the message box keeps the dialog open; OK lets it
                            // close and roll back.
                            if (mbResult == MessageBoxResult.Cancel)
                                result = false;
                        }
                    }

                    break;

                case DialogViewModelBase.ClosingOption.Ok:
                    // Outside wizard mode OK is always allowed; in wizard mode the controller
                    // decides through IsFinishPossible.
                    if (WizardController != null)
                        result = WizardController.IsFinishPossible;
                    break;

                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Preferred size 900 by 500, wider than the minimum of 800.
        /// </summary>
        public override double PreferredWidth => 900;

        public override double PreferredHeight => 500;

        public System.Collections.ObjectModel.ObservableCollection<GroupTreeItem> SettingsGroups
        {
            get
            {
                if (_SettingsGroups == null)
                {
                    // GetGroups returns null rather than an empty list when no top-level group
                    // passes its filters, hence the null check.
                    var groups = this.GetGroups();
                    if (groups == null || groups.Count == 0)
                        _SettingsGroups = new System.Collections.ObjectModel.ObservableCollection<GroupTreeItem>();
                    else
                        _SettingsGroups = new System.Collections.ObjectModel.ObservableCollection<GroupTreeItem>(groups);

                    // Drops groups that have no editable children, starting at the root list.
                    this.RemoveUneditableGroups(null);

                    if (_SettingsGroups.Count > 0)
                    {
                        // Assigning the first group runs updateSettings through the setter, so the
                        // first read of SettingsGroups also loads that group's page.
                        this.CurrentSettingsGroup = _SettingsGroups[0];
                    }
                    else
                    {
                        this.CurrentSettingsGroup = null;
                    }
                }

                return _SettingsGroups;
            }
        }

        public override bool SupportsSearch
        {
            get
            {
                return true;
            }
        }

        public override void Search(string searchText)
        {
            // Runs on a thread-pool task; only the page switch is marshalled back to the
            // dispatcher.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // Matching is a case-insensitive substring test: "font" matches a setting
                    // named "Default Font".
                    searchText = searchText.ToLowerInvariant();

                    // Highlights from a previous search or navigation are dropped before new
                    // matches are collected.
                    HighlightedSettingDefinitions.Clear();
                    HighlightedSettingsGroupDefinitions.Clear();

                    var searchDefinitions = new List<Tuple<SettingsGroupDefinition, SettingDefinition>>();

                    var settings = LxApp.Instance.Settings.GetSettingDefinitions();

                    // Settings without a GroupId are skipped because they cannot be shown under a
                    // group.
                    foreach (var setting in settings.Where(a => a.GroupId.HasValue && a.Name.ToLowerInvariant().Contains(searchText)))
                    {
                        var group = LxApp.Instance.Settings.GetSettingsGroupDefinition(setting.GroupId.Value);
                        // A matching setting also highlights its group, so a group is marked when
                        // any setting in it matches.
                        searchDefinitions.Add(Tuple.Create(group, setting));

                        if (!HighlightedSettingDefinitions.Contains(setting))
                            this.HighlightedSettingDefinitions.Add(setting);
                        if (!HighlightedSettingsGroupDefinitions.Contains(group))
                            this.HighlightedSettingsGroupDefinitions.Add(group);
                    }

                    // Groups that match by name are added with a null setting, so the result lists
                    // the group itself.
                    foreach(var group in LxApp.Instance.Settings.GetSettingsGroupDefinitions().Where(a => a.Name.ToLowerInvariant().Contains(searchText)))
                    {
                        searchDefinitions.Add(Tuple.Create(group, default(SettingDefinition)));
                        if (!HighlightedSettingsGroupDefinitions.Contains(group))
                            this.HighlightedSettingsGroupDefinitions.Add(group);
                    }
      

                    // With no match the current page stays as it is and the user gets no message.
                    if (searchDefinitions.Count > 0)
                        Helpers.InvokeOnDispatcher.Invoke(() =>
                        {
                            // The WPF view is created through the dispatcher because WPF controls
                            // must be created on the UI thread.
                            this.StandardSettingsVisible = false;
                            var view = new SearchSettingsPage();
                            var viewModel = new SearchSettingsPageVm(this, searchDefinitions);
                            view.DataContext = viewModel;
                            this.SettingsPage = view;

                            this.SettingsPageTitle = BaseGUIRes.SearchSettingsPageCaption;

                            this.CustomSettingsVisible = true;
                            return;
                        });

                }
                catch (Exception ex)
                {
                    // Errors in the background search are shown in an error box and not passed on.
                    LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                }
            });
        }

        public string SettingsPageTitle
        {
            get { return _SettingsPageTitle; }
            set { _SettingsPageTitle = value; OnPropertyChanged("SettingsPageTitle"); }
        }

        public IEnumerable<SettingsGroupDefinition> AllGroups
        {
            get
            {
                if (this._AllGroups == null)
                {
                    // Fetched once; definitions added later are not seen by this dialog instance.
                    this._AllGroups = LxApp.Instance.Settings.GetSettingsGroupDefinitions();
                }
                return _AllGroups;
            }
        }

        /// <summary>
        /// Builds the tree recursively, one level per call. Returns null instead of an empty list
        /// when nothing on a level passes, which callers check for. Children of a filtered-out
        /// group are never reached, because recursion only follows groups that were kept.
        /// </summary>
        private List<GroupTreeItem> GetGroups(Guid? parentGroupId = null)
        {
            List<GroupTreeItem> groupTreeItems = null;
            // System-only groups appear only in system mode, and groups meant only for user
            // management never appear.
            var groups = this.AllGroups.Where(g =>
                g.ParentGroupId == parentGroupId
                &&
                ((!g.IsSystemOnly || (g.IsSystemOnly && LxApp.Instance.IsSystemMode))
                    && !g.OnlyVisibleInUserManagement));

            if (!LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin)
            {
                // Non-administrators only see groups they are allowed to change.
                groups = groups.Where(g => LxApp.Instance.UsersAndRights.CurrentUser.MayChange(g.Id));
            }

            if (groups.Count() > 0)
            {
                groupTreeItems = new List<GroupTreeItem>();
                foreach (var group in groups)
                {
                    GroupTreeItem groupTreeItem = new GroupTreeItem(group);

                    // Recurses with this group's id as parent to collect its subtree.
                    var subGroups = GetGroups(group.Id);
                    if (subGroups != null)
                        groupTreeItem.Items.AddRange(subGroups);

                    groupTreeItems.Add(groupTreeItem);
                }
                // Sorts each level with GroupTreeItem's default comparer.
                groupTreeItems.Sort();
            }

            return groupTreeItems;
        }

        /// <summary>
        /// Passing null starts at the root list held in _SettingsGroups.
        /// </summary>
        private void RemoveUneditableGroups(GroupTreeItem parentGroup = null)
        {
            IList<GroupTreeItem> treeItems;
            if (parentGroup == null)
                treeItems = this._SettingsGroups;
            else
                treeItems = parentGroup.Items;

            // Walks backwards so that removing an item does not shift the indexes of items still
            // to be visited.
            for (int i = treeItems.Count - 1; i >= 0; i--)
            {
                var treeItem = treeItems[i];
                // Kept items are recursed into so their own children are pruned too.
                if (treeItem.HasEditableChildren())
                    RemoveUneditableGroups(treeItem);
                else
                    treeItems.Remove(treeItem);
            }
        }


        public GroupTreeItem CurrentSettingsGroup
        {
            get { return _CurrentSettingsGroup; }
            // Also raises CommonCurrentSettingsGroup because that property depends on this one,
            // then rebuilds the page even when the same group is assigned again.
            set { _CurrentSettingsGroup = value; OnPropertyChanged("CurrentSettingsGroup"); OnPropertyChanged("CommonCurrentSettingsGroup"); updateSettings(); }
        }

        public GroupTreeItem CurrentWizardSettingsGroup
        {
            get { return _CurrentWizardSettingsGroup; }
            // Same as CurrentSettingsGroup, but for the page shown by the wizard.
            set { _CurrentWizardSettingsGroup = value; OnPropertyChanged("CurrentWizardSettingsGroup"); OnPropertyChanged("CommonCurrentSettingsGroup"); updateSettings(); }
        }

        public GroupTreeItem CommonCurrentSettingsGroup
        {
            get
            {
                // Picks the wizard page's group in wizard mode and the tree selection otherwise,
                // matching the choice made in updateSettings.
                if (IsWizardMode)
                    return CurrentWizardSettingsGroup;
                return CurrentSettingsGroup;
            }
        }

        public Guid? SettingToNavigate
        {
            get { return _SettingToNavigate; }
            set { _SettingToNavigate = value; OnPropertyChanged("SettingToNavigate"); }
        }

        public void SelectGroup(SettingsGroupDefinition @group)
        {
            // Reading SettingsGroups builds the tree if it has not been built yet; groups not in
            // the tree are ignored.
            var treeItem = this.getTreeItem(this.SettingsGroups, group);
            if (treeItem != null)
            {
                this.CurrentSettingsGroup = treeItem;

                // After about one second the search highlights are cleared on the dispatcher, so
                // they stay visible only briefly after the jump.
                Task.Factory.StartNew(() =>
                {
                    System.Threading.Thread.Sleep(1000);

                    Helpers.InvokeOnDispatcher.Invoke(() =>
                    {
                        this.HighlightedSettingsGroupDefinitions.Clear();
                        this.HighlightedSettingDefinitions.Clear();
                        return;
                    });
                    return;
                });
            }
        }

        public void SelectSetting(SettingDefinition definition, SettingsGroupDefinition @group)
        {
            var treeItem = this.getTreeItem(this.SettingsGroups, group);
            if (treeItem != null)
            {
                // Must be set before CurrentSettingsGroup, because the setter's updateSettings
                // reads it to choose ScrollToItem.
                this.SettingToNavigate = definition.Id;

                this.CurrentSettingsGroup = treeItem;

                // After about one second the scroll target and highlights are cleared on the
                // dispatcher.
                Task.Factory.StartNew(() =>
                {
                    System.Threading.Thread.Sleep(1000);
                    Helpers.InvokeOnDispatcher.Invoke(() =>
                    {
                        this.SettingToNavigate = null;
                        this.HighlightedSettingsGroupDefinitions.Clear();
                        this.HighlightedSettingDefinitions.Clear();
                        return;
                    });
                    return;
                });

            }
        }

        /// <summary>
        /// Checks a whole level first, then searches each child's subtree in order; returns the
        /// first item whose Group compares equal with ==, or null when none does.
        /// </summary>
        private GroupTreeItem getTreeItem(IEnumerable<GroupTreeItem> items, SettingsGroupDefinition group)
        {
            if (items.Any(a => a.Group == group))
                return items.Where(a => a.Group == group).FirstOrDefault();

            foreach (var item in items)
            {
                var result = getTreeItem(item.Items, group);
                if (result != null)
                    return result;
            }

            return null;
        }

        private void updateSettings()
        {
            // Cleared first, so the list is empty whenever no group is selected or a custom page
            // is shown.
            this.Settings.Clear();

            GroupTreeItem selectedGroup;
            if (this.IsWizardMode)
                selectedGroup = this.CurrentWizardSettingsGroup;
            else
                selectedGroup = this.CurrentSettingsGroup;

            if (selectedGroup != null)
            {
                this.SettingsPageTitle = selectedGroup.Name;

                // A group with a View type or a ready UserControl gets a custom page; all other
                // groups get the generated list of editors.
                if (selectedGroup.View != null || selectedGroup.UserControl != null)
                {
                    this.StandardSettingsVisible = false;

                    if (selectedGroup.ViewModel != null)
                    {
                        // The view model type is created with its parameterless constructor; a
                        // type that is not a SettingsPageViewModelBase ends in the exception
                        // below.
                        this.CustomPageVm = Activator.CreateInstance(selectedGroup.ViewModel) as SettingsPageViewModelBase;

                        if (this.CustomPageVm == null)
                            throw new Exception("SettingsPageVm must be of Type SettingsPageViewModelBase");


                        // Changes reported by the custom page are handled like changes from the
                        // standard editors.
                        this.CustomPageVm.SettingChanged +=
                            (object o, SettingChangedEventArgs e) =>
                            this.SettingHasChanged(e.SettingId, e.Token);

                        this.CustomPageVm.BeginUpdate();

                        this.CustomPageVm.Dialog = this;

                        // DatenbankUser wird per defaut im SettingsDialog angezeigt
                        if (this.SelectedUser.Id == GarnodexBaseConsts.DatabaseUserId)
                            this.CustomPageVm.EditMode = SettingsEditMode.Database;
                        else
                        {
                            // Any user other than the database user is edited in user mode, with
                            // its id passed to the page.
                            this.CustomPageVm.EditMode = SettingsEditMode.User;
                            this.CustomPageVm.UserId = this.SelectedUser == null ? Guid.Empty : this.SelectedUser.Id.Guid;
                        }

                        this.CustomPageVm.IsWizardMode = this.IsWizardMode;

                        this.CustomPageVm.EndUpdate();
                    }
                    else
                        this.CustomPageVm = null;


                    UserControl control = null;
                    // A ready UserControl takes precedence over the View type; a View type gives a
                    // new control on every selection.
                    if (selectedGroup.UserControl != null)
                        control = selectedGroup.UserControl;
                    else
                    {
                        control = Activator.CreateInstance(selectedGroup.View) as UserControl;
                        if (control == null)
                            throw new Exception("View must be of Type UserControl");
                    }

                    // The DataContext is null when the group has no view model type.
                    control.DataContext = this.CustomPageVm;

                    this.SettingsPage = control;

                    this.CustomSettingsVisible = true;
                    return;
                }
                else
                {
                    this.CustomSettingsVisible = false;

                    // Standard page: one editor per setting definition of the group.
                    var defs = LxApp.Instance.Settings.GetSettingDefinitions(selectedGroup.Group);

                    if (!LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin)
                    {
                        // Non-administrators only see definitions whose Scopes include User or
                        // System; a definition with only the Application scope is hidden.
                        defs = defs.Where(d => d.Scopes.HasFlag(SettingsScopes.User) || d.Scopes.HasFlag(SettingsScopes.System));
                    }

      
                    var genericVmType = typeof(EditSettingVm<>);
                    foreach (var def in defs)
                    {
                        // Closes EditSettingVm<> over the definition's value type and passes this
                        // dialog and the definition: a ValType of int gives
                        // EditSettingVm<int>(this, def).
                        var editSettingVm = Activator.CreateInstance(genericVmType.MakeGenericType(def.ValType), this, def) as EditSettingVm;
                        this._Settings.Add(editSettingVm);
                    }

                    // ScrollToItem becomes null when the target setting is not on this page.
                    if (this.SettingToNavigate.HasValue)
                        this.ScrollToItem = this.Settings.Where(a => a.Definition.Id == this.SettingToNavigate.Value).FirstOrDefault();

                    // Made visible only after the list is complete.
                    this.StandardSettingsVisible = true;
                }
            }
        }


        public HashSet<SettingDefinition> HighlightedSettingDefinitions
        {
            get
            {
                if (_HighlightedSettingDefinitions == null)
                    _HighlightedSettingDefinitions = new HashSet<SettingDefinition>();

                return _HighlightedSettingDefinitions;
            }
        }

        public IEnumerable<Guid> HighlightedSettings
        {
            // Ids are projected lazily, so each enumeration reflects the set's current content.
            get { return HighlightedSettingDefinitions.Select(a => a.Id); }
        }


        public HashSet<SettingsGroupDefinition> HighlightedSettingsGroupDefinitions
        {
            get
            {
                if (this._HighlightedSettingsGroupDefinitions == null)
                    this._HighlightedSettingsGroupDefinitions = new HashSet<SettingsGroupDefinition>();

                return this._HighlightedSettingsGroupDefinitions;
            }
        }

        public IEnumerable<Guid> HighlightedGroups
        {
            // Same lazy projection for the highlighted groups.
            get { return HighlightedSettingsGroupDefinitions.Select(a => a.Id); }
        }

        public System.Collections.ObjectModel.ObservableCollection<EditSettingVm> Settings
        {
            get
            {
                if (this._Settings == null)
                    this._Settings = new System.Collections.ObjectModel.ObservableCollection<EditSettingVm>();

                return this._Settings;
            }
        }

        public EditSettingVm ScrollToItem
        {
            get { return _ScrollToItem; }
            set { _ScrollToItem = value; OnPropertyChanged("ScrollToItem"); }
        }

        public bool AdminPanelVisible
        {
            get { return _AdminPanelVisible; }
            set { _AdminPanelVisible = value; OnPropertyChanged("AdminPanelVisible"); }
        }

        public bool LevelVisible
        {
            get { return _LevelVisible; }
            set { _LevelVisible = value; OnPropertyChanged("LevelVisible"); }
        }

        public bool UserVisible
        {
            get { return _UserVisible; }
            set { _UserVisible = value; OnPropertyChanged("UserVisible"); }
        }

        public bool ModeVisible
        {
            get { return _ModeVisible; }
            set { _ModeVisible = value; OnPropertyChanged("ModeVisible"); }
        }

        public System.Collections.ObjectModel.ObservableCollection<LxObjectInfo> Users
        {
            get
            {
                if (_Users == null)
                {
                    // Filled once on first access; later user changes are not picked up.
                    _Users = new System.Collections.ObjectModel.ObservableCollection<LxObjectInfo>();
                    // Only users whose ObjectState is Persistent (1) are listed, ordered by Name.
                    foreach (var item in LxApp.Instance.ObjectAccess.GetInfoList<Users.User>("Name", u => (int)u.ObjectState == (int)LxObjectState.Persistent))
                    {
                        // Der Systemuser wird nicht editiert.
                        if (GarnodexBaseConsts.DatabaseUserId.Equals(item.Id) || GarnodexBaseConsts.SystemUserId.Equals(item.Id))
                        {
                            // The database user is kept and renamed "Global"; the system user is
                            // dropped from the list.
                            if (GarnodexBaseConsts.DatabaseUserId.Equals(item.Id))
                            {
                                item.Name = "Global";
                                _Users.Add(item);
                            }
                            continue;
                        }

                        _Users.Add(item);
                    }
                }

                return _Users;
            }
        }

        public Dictionary<Guid, Users.User> UserCache
        {
            get
            {
                if (_UserCache == null)
                    _UserCache = new Dictionary<Guid, Users.User>();

                return _UserCache;
            }
        }

        public IUserInformation CacheAndGetUser(Guid id)
        {
            // Returns the cached user when present; otherwise loads it, caches it and attaches the
            // change handler.
            User user = null;
            if (this.UserCache.ContainsKey(id))
                user = this.UserCache[id];
            else
            {
                user = LxApp.Instance.ObjectAccess.GetObject<User>(id);
                this.UserCache[id] = user;
                user.PropertyChanged += user_PropertyChanged;
            }
            return user;
        }

        public IEnumerable<IUserInformation> GetUsers()
        {
            // Lazy iterator: each listed user is loaded into the cache only when the caller
            // reaches it.
            foreach (var user in this.Users)
                yield return this.CacheAndGetUser(user.Id);
        }

        public IUserInformation SelectedUserObject
        {
            get
            {
                IUserInformation user = null;
                // Null when no user is selected; otherwise the cached user object for the selected
                // entry.
                if (this._SelectedUser != null)
                    user = CacheAndGetUser(this._SelectedUser.Id);
                return user;
            }
        }

        public LxObjectInfo SelectedUser
        {
            get { return _SelectedUser; }
            set
            {
                // Only a real change has an effect. In wizard mode the wizard restarts from its
                // first page for the new user; otherwise the current page is rebuilt for that
                // user.
                if (_SelectedUser != value)
                {
                    _SelectedUser = value;
                    if (IsWizardMode)
                    {
                        if (_SelectedUser != null)
                            WizardController.UserId = (Guid)_SelectedUser.Id;
                        else
                            WizardController.UserId = null;

                        CurrentWizardPageInfo = WizardController.Start();
                    }
                    else
                        updateSettings();
                    // Raised after the page or wizard has been updated for the new user.
                    OnPropertyChanged("SelectedUser");
                }
            }
        }

        public IList<IUserInformation> ChangedUsers
        {
            get
            {
                if (this._ChangedUsers == null)
                    this._ChangedUsers = new List<IUserInformation>();

                return this._ChangedUsers;
            }
        }

        /// <summary>
        /// Any property change on a cached user counts as an edit of that user.
        /// </summary>
        private void user_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.UserHasChanged(sender as Users.User);
        }

        public void UserHasChanged(IUserInformation userInfo)
        {
            Users.User user = userInfo as Users.User;
            // A user is locked only on its first change; later changes to a user already in
            // ChangedUsers do nothing.
            if (user != null && !ChangedUsers.Contains(user))
            {
                // Locking bei jeder Veraenderung sorgt dafuer, dass nur der veraendert werden kann, der den Dialog als erstes geoeffnet hat.
                if (!LxApp.Instance.ObjectAccess.LockObject(user))
                {
                    // If the lock fails, the user is warned, the user object's changes are rolled
                    // back and it is not added to ChangedUsers.
                    LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(BaseGUIRes.SettingsLockingFailed, user));
                    LxApp.Instance.ObjectAccess.Rollback(user);
                    return;
                }
                ChangedUsers.Add(user);
            }
        }

        public void RemoveAllUserValues(Guid id)
        {
            // Null token overload.
            this.RemoveAllUserValues(id, null);
        }

        public void RemoveAllUserValues(Guid id, string token)
        {
            var def = LxApp.Instance.Settings.GetSettingDefinition(id);

            // Acts only while "Global" is selected and only for definitions with the User scope;
            // otherwise nothing is removed.
            if (this.SelectedUser.Id == GarnodexBaseConsts.DatabaseUserId)
            {
                if (def.Scopes.HasFlag(SettingsScopes.User))
                {
                    foreach (var userInfo in this.Users)
                    {
                        var user = CacheAndGetUser(userInfo.Id);

                        // The database user's own value is kept; only the per-user values of the
                        // other listed users are removed.
                        if (user.Id == GarnodexBaseConsts.DatabaseUserId)
                            continue;

                        LxApp.Instance.Settings.RemoveValue(user.Id, def.Id, token);
                    }
                }
            }
        }

        public void RemoveUserValue(Guid userId, Guid id)
        {
            // Null token overload.
            RemoveUserValue(userId, id, null);
        }
        public void RemoveUserValue(Guid userId, Guid id, string token)
        {
            var def = LxApp.Instance.Settings.GetSettingDefinition(id);
            // Same conditions as RemoveAllUserValues, applied to the one user given.
            if (this.SelectedUser.Id == GarnodexBaseConsts.DatabaseUserId)
            {
                if (def.Scopes.HasFlag(SettingsScopes.User))
                {
                    var user = CacheAndGetUser(userId);
                    LxApp.Instance.Settings.RemoveValue(user.Id, def.Id, token);
                }
            }
        }

        public int UserWithOwnValue(Guid guid)
        {
            // Null token overload.
            return this.UserWithOwnValue(guid, null);
        }

        public int UserWithOwnValue(Guid guid, string token)
        {
            // Counts listed users, other than the database user, that hold a User-scope value for
            // the setting and token: with three such users of whom two have a value, the result is
            // 2. Returns 0 when the definition lacks the User scope.
            var userCount = 0;

            var def = LxApp.Instance.Settings.GetSettingDefinition(guid);
            if (def.Scopes.HasFlag(SettingsScopes.User))
            {
                foreach (var userInfo in this.Users)
                {
                    var user = CacheAndGetUser(userInfo.Id);

                    if (user.Id == GarnodexBaseConsts.DatabaseUserId)
                        continue;

                    if (LxApp.Instance.Settings.HasValue(user.Id, def.Id, token, SettingsScopes.User))
                        userCount++;
                }
            }

            return userCount;
        }

        public void LocalSettingHasChanged()
        {
            // Only ever set to true here; CommitChanges and RollbackChanges read it.
            this._LocalSettingsChanged = true;
        }

        public bool StandardSettingsVisible
        {
            get { return this._StandardSettingsVisible; }
            set { this._StandardSettingsVisible = value; this.OnPropertyChanged("StandardSettingsVisible"); }
        }

        public bool CustomSettingsVisible
        {
            get { return this._CustomSettingsVisible; }
            set { this._CustomSettingsVisible = value; this.OnPropertyChanged("CustomSettingsVisible"); }
        }

        public UserControl SettingsPage
        {
            get { return _SettingsPage; }
            set { _SettingsPage = value; this.OnPropertyChanged("SettingsPage"); }
        }

        public SettingsPageViewModelBase CustomPageVm
        {
            get { return _CustomPageVm; }
            set { _CustomPageVm = value; this.OnPropertyChanged("CustomPageVm"); }
        }

        /// <summary>
        /// Decides where a change is recorded. With "Global" selected, the database user is locked
        /// and tracked. With a System-scoped setting on the current user's own entry, only the
        /// local-settings flag is set. Otherwise the selected user object is locked and tracked.
        /// </summary>
        public void SettingHasChanged(Guid id, string token = null)
        {
            var def = LxApp.Instance.Settings.GetSettingDefinition(id);
            if (this.SelectedUser.Id == GarnodexBaseConsts.DatabaseUserId)
            {
                // The database user is tracked only if it is a User instance.
                var dbUser = LxApp.Instance.UsersAndRights.DatabaseUser as User;
                if (dbUser != null)
                    this.UserHasChanged(dbUser);
            }
            else
            {
                if (def.Scopes.HasFlag(SettingsScopes.System) && this.SelectedUser.Id == LxApp.Instance.UsersAndRights.CurrentUser.Id)
                {
                    this.LocalSettingHasChanged();
                }
                else
                    this.UserHasChanged(this.SelectedUserObject);
            }

        }

        public bool TreeVisible
        {
            get { return _TreeVisible; }
            set { _TreeVisible = value; OnPropertyChanged("TreeVisible"); }
        }

        public string FilterToken
        {
            get { return _FilterToken; }
            set
            {
                _FilterToken = value;
                OnPropertyChanged("FilterToken");
                if (!String.IsNullOrEmpty(_FilterToken))
                    throw new NotImplementedException("Filtermöglichkeit auf OwnerToken muss noch implementiert werden");
            }
        }

        public ISettingsWizardController WizardController
        {
            get { return _WizardController; }
            set { _WizardController = value; OnPropertyChanged("WizardController"); }
        }

        public bool IsWizardMode
        {
            get { return _IsWizardMode; }
            set { _IsWizardMode = value; OnPropertyChanged("IsWizardMode"); }
        }

        public Dictionary<Guid, GroupTreeItem> WizardGroups
        {
            get
            {
                if (this._WizardGroups == null)
                    this._WizardGroups = new Dictionary<Guid, GroupTreeItem>();

                return _WizardGroups;
            }
        }

        public SettingsWizardPageInfo CurrentWizardPageInfo
        {
            get { return _CurrentWizardPageInfo; }
            set
            {
                _CurrentWizardPageInfo = value;
                GroupTreeItem wizardGroup = null;
                // A group page reuses or creates a tree item for the group; a view page gets a new
                // item with Guid.Empty on each visit; any other page info, or null, shows no page.
                if (_CurrentWizardPageInfo is SettingsWizardPageInfoGroup)
                {
                    var wizardPageInfoGroup = _CurrentWizardPageInfo as SettingsWizardPageInfoGroup;
                    if (WizardGroups.ContainsKey(wizardPageInfoGroup.GroupId))
                        wizardGroup = WizardGroups[wizardPageInfoGroup.GroupId];
                    else
                    {
                        var group = LxApp.Instance.Settings.GetSettingsGroupDefinition(wizardPageInfoGroup.GroupId);
                        if (group != null)
                        {
                            // Non-administrators who may not change the group get a warning and an
                            // empty page; since nothing is cached, the warning appears again on
                            // every visit.
                            if (!LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin
                                && !LxApp.Instance.UsersAndRights.CurrentUser.MayChange(group.Id))
                            {
                                LxApp.Instance.UserInteraction.ShowWarningBox(BaseGUIRes.SettingsUserMayNotChange);
                            }
                            else
                            {
                                wizardGroup = new GroupTreeItem(group, wizardPageInfoGroup.Title);
                                WizardGroups[wizardPageInfoGroup.GroupId] = wizardGroup;
                            }
                        }
                    }
                }
                else if (_CurrentWizardPageInfo is SettingsWizardPageInfoView)
                {
                    var wizardPageInfoView = _CurrentWizardPageInfo as SettingsWizardPageInfoView;
                    wizardGroup = new GroupTreeItem(Guid.Empty, wizardPageInfoView.Title, wizardPageInfoView.View);
                }
                // Assigning this rebuilds the shown page through updateSettings.
                CurrentWizardSettingsGroup = wizardGroup;
                OnPropertyChanged("CurrentWizardPageInfo");
                // Refreshes whether Next and Previous can run for the new page.
                UpdateCanExecute();
            }
        }

        public override void Next()
        {
            // The controller decides which page comes next; outside wizard mode nothing happens.
            if (WizardController != null)
                CurrentWizardPageInfo = WizardController.GotoNext();
        }

        public override bool CanNext()
        {
            // False outside wizard mode; otherwise the controller decides.
            return WizardController != null && WizardController.IsNextPossible;
        }

        public override void Previous()
        {
            if (WizardController != null)
                CurrentWizardPageInfo = WizardController.GotoPrevious();
        }

        public override bool CanPrevious()
        {
            // False outside wizard mode; otherwise the controller decides.
            return WizardController != null && WizardController.IsPreviousPossible;
        }

        public void InitializeWizard(Guid wizardId, object initData)
        {
            // An unknown wizard id ends in an ArgumentException.
            var definition = LxApp.Instance.Settings.GetSettingsWizardDefinition(wizardId);
            if (definition == null)
                throw new ArgumentException(string.Format("Zur ID {0} wurde keine Wizard-Definition gefunden.", wizardId), "wizardId");

            // The controller type is created with its parameterless constructor.
            this.WizardController = Activator.CreateInstance(definition.ControllerType) as ISettingsWizardController;
            // Set before SelectedUser so the setter passes the user id to the controller and
            // starts it instead of rebuilding the tree page.
            this.IsWizardMode = true;

            // DatenbankUser wird per defaut im SettingsDialog angezeigt
            Guid userId = LxApp.Instance.UsersAndRights.CurrentUser.Id;
            if (Guid.Equals(userId, GarnodexBaseConsts.SystemUserId))
                userId = GarnodexBaseConsts.DatabaseUserId;

            // If the selected user changes here, the setter already calls Start once; Start is
            // called again at the end with scope and init data set.
            this.SelectedUser = this.Users.FirstOrDefault(a => (Guid)a.Id == userId);
            // Wizard mode hides the group tree; pages come only from the controller.
            this.TreeVisible = false;
            // The database user selects the Application scope; any other user selects the User
            // scope with that user's id.
            if (this.SelectedUser.Id == GarnodexBaseConsts.DatabaseUserId)
                this.WizardController.Scope = SettingsScopes.Application;
            else
            {
                this.WizardController.Scope = SettingsScopes.User;
                this.WizardController.UserId = this.SelectedUser.Id;
            }

            // The dialog title shows the wizard definition's name.
            this.Title = this.WizardController.Definition.Name;
            this.WizardController.InitData = initData;
            // Shows the first wizard page.
            CurrentWizardPageInfo = WizardController.Start();
        }

        public bool EditMode => HelpManager.EditMode;

        public RelayCommand HelpManagerCommand
        {
            get
            {
                // Created on first read; it can execute only while HelpManager is in edit mode,
                // and it shows help for the dialog control and its window.
                if (_HelpManagerCommand == null)
                    _HelpManagerCommand = new RelayCommand(() =>
                    HelpManager.Show(UserControl, Window.GetWindow(UserControl)), () => EditMode);

                return _HelpManagerCommand;
            }
        }

        public RestartKind Restart
        {
            get { return _Restart; }
            set { _Restart = value; OnPropertyChanged("Restart"); }
        }

        public void RestartNeeded()
        {
            this._Restart = this._Restart | RestartKind.OnOk;
            throw new NotImplementedException();
        }

        public void RestartNeeded(RestartKind kind)
        {
            // Flags accumulate: OnOk followed by OnCancel gives both, so Close restarts either
            // way.
            this._Restart = this._Restart | kind;
        }

        public void NavigateToSetting(Guid settingsId)
        {
            // Keeps the currently selected user.
            NavigateToSetting(settingsId, SelectedUser.Id);
        }

        public void NavigateToSetting(Guid settingsId, Guid userId)
        {
            this.SettingToNavigate = settingsId;

            // Only the target setting stays highlighted.
            this.HighlightedSettingDefinitions.Clear();
            this.HighlightedSettingDefinitions.Add(LxApp.Instance.Settings.GetSettingDefinition(settingsId));

            // DatenbankUser wird per defaut im SettingsDialog angezeigt
            if (Guid.Equals(userId, GarnodexBaseConsts.SystemUserId))
                userId = GarnodexBaseConsts.DatabaseUserId;

            // The setter only rebuilds the page when the user changes, so updateSettings below
            // makes sure the page is rebuilt with SettingToNavigate set either way.
            this.SelectedUser = this.Users.FirstOrDefault(a => (Guid)a.Id == userId);

            updateSettings();

            // After about one second the scroll target and highlights are cleared on the
            // dispatcher.
            Task.Factory.StartNew(() =>
            {
                System.Threading.Thread.Sleep(1000);

                Helpers.InvokeOnDispatcher.Invoke(() =>
                {
                    this.SettingToNavigate = null;
                    this.HighlightedSettingsGroupDefinitions.Clear();
                    this.HighlightedSettingDefinitions.Clear();
                    return;
                });
                return;
            });
        }

        /// <summary>
        /// Passes reads and writes straight through to the base dialog's UserControl.
        /// </summary>
        UserControl ISettingsDialog.UserControl { get { return base.UserControl; } set { base.UserControl = value; } }
    }
}
