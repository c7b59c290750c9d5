/*
 * Provides the view model for a page that edits one LxObject, wrapping a type-specific sub-page
 * whose view model (an EditPageViewModelBase) supplies the owner list, owner label, back-menu
 * entries, work-menu entries and menu visibility. Assigning LxObject is the central step: it
 * detaches from the old object's PropertyChanged, drops the cached layout info, points the message
 * page at the new object, subscribes to the new one and refreshes the page caption. Changes on the
 * object then come back through objectPropertyChanged as notifications for the name, the owner
 * texts and the go-to-folder command. The folder, comment and rights commands each lock the
 * object, show a dialog, then commit or roll back and unlock. closePage removes the subscription
 * and releases the sub-page, message page and view before the base class closes.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Pages;
using Garnodex.Controls;
using Garnodex.Controls.CalloutHelpHelper;
using Garnodex.Dialog;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Garnodex.OpenPages {
        public class EditObjectPageVm : Base.OpenPage, ILxObjectProperty, IEditObjectPage {
                /// <summary>
                /// Created on first read of MessageView, not in the constructor, so a page without
                /// a message panel never builds one.
                /// </summary>
                private ObjectMessagePage _MessageView;
                private FrameworkElement _SubView;
                /// <summary>
                /// Backing field for LxObject; assign through the property so that event handlers
                /// are moved to the new object and the dependent views are notified.
                /// </summary>
                private LxObject _LxObject;
                /// <summary>
                /// Layout description cached per object type by GetLayoutInformation; the LxObject
                /// setter clears it so the next read rebuilds it for the new type.
                /// </summary>
                private LayoutInfoFromType _InfoFromType;
                /// <summary>
                /// Owner choices, built on the first read of OwnerList and kept for later reads.
                /// </summary>
                private ObservableCollection<LxObjectInfo> _OwnerList;
                private RelayCommand _HelpManagerCommand;

                /// <summary>
                /// The page passed in becomes the sub-view, and its DataContext is read as the sub
                /// view model. The outer EditObjectPage view is bound to this instance.
                /// </summary>
                public EditObjectPageVm(FrameworkElement page, object initializationObject)
                        : base(page, initializationObject) {
                        View = new EditObjectPage();
                        View.DataContext = this;
                        // Assigned through the property so the sub view model receives this page
                        // as its OpenPage and the owner label bindings are refreshed.
                        SubView = page;
                        WorkMenuEnabled = true;
                }

                /// <summary>
                /// On the first read, builds the message page and binds it to a view model for the
                /// current LxObject. Because the LxObject setter reads MessageViewModel, the first
                /// object assignment also creates this page.
                /// </summary>
                public ObjectMessagePage MessageView {
                        get {
                                if (_MessageView == null) {
                                        _MessageView = new ObjectMessagePage();
                                        _MessageView.DataContext = new ObjectMessagePageVm(LxObject);
                                }

                                return _MessageView;
                        }
                }

                /// <summary>
                /// Null if the message page's DataContext has been replaced by something that is
                /// not an ObjectMessagePageVm.
                /// </summary>
                public ObjectMessagePageVm MessageViewModel {
                        get {
                                return MessageView.DataContext as ObjectMessagePageVm;
                        }
                }

                public FrameworkElement SubView {
                        get {
                                return _SubView;
                        }

                        // Tells the sub view model which open page hosts it, so it can reach this
                        // container. OwnerLabel and OwnerVisible are raised as well, because both
                        // are derived from the sub view model.
                        set {
                                _SubView = value;
                                if (SubViewModel != null) {
                                        SubViewModel.OpenPage = this;
                                }

                                OnPropertyChanged(nameof(SubView));
                                OnPropertyChanged(nameof(OwnerLabel));
                                OnPropertyChanged(nameof(OwnerVisible));
                        }
                }

                /// <summary>
                /// Read fresh from the sub-view's DataContext on every access rather than cached,
                /// so it follows a DataContext swap or a cleared sub-view (null).
                /// </summary>
                public EditPageViewModelBase SubViewModel {
                        get {
                                if (SubView == null) {
                                        return null;
                                }

                                return SubView.DataContext as EditPageViewModelBase;
                        }
                }

                /// <summary>
                /// The base class only knows its own back-to list; this removes the entry from the
                /// sub view model's list as well.
                /// </summary>
                protected override void RemoveAdditionalBackTo(BackToInfo info) {
                        if (SubViewModel != null) {
                                SubViewModel.BackTo.Remove(info);
                        }
                }

                /// <summary>
                /// Returns null rather than an empty sequence when there is no sub view model or it
                /// has no back-to list.
                /// </summary>
                protected override IEnumerable<BackToInfo> GetAdditionalBackToInfo() {
                        if (SubViewModel == null || SubViewModel.BackTo == null) {
                                return null;
                        }

                        return SubViewModel.BackTo;
                }

                /// <summary>
                /// The sub view model's back entries come first; the go-to-folder entry is appended
                /// only when the object has an owner, since without one there is no folder to jump
                /// to.
                /// </summary>
                protected override void GetBackToCommands(IList<WorkMenuCommand> backToCommands) {
                        if (SubViewModel != null) {
                                SubViewModel.GetBackMenuCommands(backToCommands);
                        }

                        if (LxObject.Owner != null) {
                                backToCommands.Add(new Base.WorkMenuCommand(GarnodexBaseConsts.GotoFolderWorkMenuId, GotoFolderCaption, GotoFolderCommand,
                                        Application.Current.Resources["IconFolderClosedDark"] as ImageSource, null, null));
                        }
                }

                public LxObject LxObject {
                        get {
                                return _LxObject;
                        }

                        // Acts only on a real change: a different object replacing one, or the
                        // first object being set. Assigning the same object, or null while already
                        // null, does nothing. Within a change the order matters: the old handler
                        // is removed while LxObject still returns the old object, and the field is
                        // updated before MessageViewModel is touched, so a message page built
                        // lazily there already sees the new object.
                        set {
                                if (LxObject != null && !LxObject.Equals(value) || (LxObject == null && value != null)) {
                                        _InfoFromType = null;
                                        objectChanging(LxObject, value);
                                        _LxObject = value;
                                        MessageViewModel.LxObject = value;
                                        objectChanged(_LxObject);
                                        OnPropertyChanged(nameof(LxObject));
                                        OnPropertyChanged(nameof(LayoutInformation));
                                }
                        }
                }

                /// <summary>
                /// Builds the layout info from the object's runtime type only on demand. It yields
                /// null while no object is loaded.
                /// </summary>
                protected override ILayoutInformation GetLayoutInformation() {
                        if (_InfoFromType == null && LxObject != null) {
                                _InfoFromType = LayoutInfoFromType.Create(LxObject.GetType());
                        }

                        return _InfoFromType;
                }

                /// <summary>
                /// Updates the sub-page first so that the menus rebuilt afterwards reflect its new
                /// state.
                /// </summary>
                protected override void DoUpdate() {
                        var subViewModel = SubViewModel;
                        if (subViewModel != null) {
                                subViewModel.Update();
                        }

                        RefreshWorkMenu();
                        RefreshBackMenu();
                }

                /// <summary>
                /// A new View causes bindings on it to re-read values, so the properties shown in
                /// the header (name and owner label) are raised again after the base notification.
                /// </summary>
                protected override void OnPropertyChanged(string PropName) {
                        base.OnPropertyChanged(PropName);

                        if (PropName == nameof(View)) {
                                OnPropertyChanged(nameof(ObjectName));
                                OnPropertyChanged(nameof(OwnerLabel));
                                OnPropertyChanged(nameof(OwnerVisible));
                        }
                }

                private void OnViewModelPropertyChanged(string PropName) { }

                /// <summary>
                /// True only when an object is loaded and its type info carries the folder
                /// type-info id; false for no object or missing type info.
                /// </summary>
                public bool IsFolder {
                        get {
                                if (LxObject != null) {
                                        var ti = LxObject?.GetTypeInfo();
                                        return ti != null && ti.Id == GarnodexConsts.FolderTypeInfoId;
                                }
                                return false;
                        }
                }

                /// <summary>
                /// Shows a fixed placeholder text when no object is loaded.
                /// </summary>
                public string ObjectName {
                        get {
                                if (LxObject == null) {
                                        return "(Kein Objekt geladen)";
                                } else {
                                        return LxObject.ObjectName;
                                }
                        }
                }

                /// <summary>
                /// The owner row is shown only when the sub view model produces a non-empty label;
                /// without a sub view model the label is null and the row is hidden.
                /// </summary>
                public bool OwnerVisible {
                        get {
                                return !string.IsNullOrEmpty(OwnerLabel);
                        }
                }

                public string OwnerLabel {
                        get {
                                if (SubViewModel != null) {
                                        return SubViewModel.GetOwnerLabel();
                                }

                                return null;
                        }
                }

                /// <summary>
                /// GetOwnerName yields null both for "no owner" and "owner is the main folder", so
                /// both cases use the one-argument no-owner text. Only a real parent folder fills
                /// the two-argument text with the folder naming info and the owner's name.
                /// </summary>
                public string OwnerInfo {
                        get {
                                string ownerName = GetOwnerName();

                                if (string.IsNullOrEmpty(ownerName)) {
                                        ownerName = string.Format(GarnodexRes.NoCurrentOwnerTextP1, FolderNameInfo);
                                } else {
                                        ownerName = string.Format(GarnodexRes.CurrentFolderOwnerTextP2, FolderNameInfo, ownerName);
                                }

                                return ownerName;
                        }
                }

                /// <summary>
                /// Resolves the display name of the object's owner. It returns null when there is
                /// no object, no owner, the owner is the main folder, or the owner info cannot be
                /// found. Example: Owner = null on a non-folder is replaced by the main folder id,
                /// which the next check then excludes, so the result is null. For a folder, a null
                /// owner fails the first condition directly and also yields null.
                /// </summary>
                private string GetOwnerName() {
                        string ownerName = null;
                        var ownerId = LxObject?.Owner;
                        // The Guid cast relies on LxId converting to Guid; it is only reached once
                        // ownerId is known to be non-null.
                        if (IsFolder && ownerId != null && (Guid)ownerId != GarnodexBaseConsts.MainFolderId) {
                                var ownerObjectInfo = LxApp.Instance.ObjectAccess.GetObjectInfo(ownerId);
                                if (ownerObjectInfo != null) {
                                        ownerName = ownerObjectInfo.Name;
                                }
                        } else {
                                if (ownerId == null) {
                                        // A missing owner is treated as the main folder, and the
                                        // main folder is then excluded just below, so it never
                                        // gets a displayed name.
                                        ownerId = LxId.GetInstance(GarnodexBaseConsts.MainFolderId);
                                }
                                if (ownerId != null && (Guid)ownerId != GarnodexBaseConsts.MainFolderId) {
                                        var ownerObjectInfo = LxApp.Instance.ObjectAccess.GetObjectInfo(ownerId);
                                        if (ownerObjectInfo != null) {
                                                ownerName = ownerObjectInfo.Name;
                                        }
                                }
                        }

                        return ownerName;
                }

                /// <summary>
                /// Folders pick a parent folder, other objects pick the folder they live in, so the
                /// prompt text differs.
                /// </summary>
                public string ChooseOwnerCaption {
                        get {
                                if (IsFolder) {
                                        return string.Format(GarnodexRes.ChooseParentFolderP1, FolderNameInfo);
                                }
                                return string.Format(GarnodexRes.ChooseFolderTextP1, FolderNameInfo);
                        }
                }

                /// <summary>
                /// For a folder the list starts with a "no parent" entry whose Id is null.
                /// SelectedOwner maps a null Owner onto that entry, and choosing it sets Owner to
                /// null. The list is filled once, the first time it is read.
                /// </summary>
                public ObservableCollection<LxObjectInfo> OwnerList {
                        get {
                                if (_OwnerList == null) {
                                        bool isFolder = IsFolder;
                                        _OwnerList = new ObservableCollection<LxObjectInfo>();
                                        if (isFolder) {
                                                _OwnerList.Add(new LxObjectInfo(null, null, GarnodexRes.NoParent, null, LxObjectState.Working));
                                        }
                                        foreach (var item in listOwners()) {
                                                _OwnerList.Add(item);
                                        }
                                }
                                return _OwnerList;
                        }
                }

                /// <summary>
                /// The sub view model decides which objects may own this one. Without a sub view
                /// model, every LxObject not marked for deletion is offered.
                /// </summary>
                private IEnumerable<LxObjectInfo> listOwners() {
                        if (SubViewModel != null) {
                                return SubViewModel.ListOwners();
                        }

                        return LxApp.Instance.ObjectAccess.GetInfoList<LxObject>(nameof(LxObject.ObjectName), x => x.ObjectState != LxObjectState.Markedfordeletion);
                }

                /// <summary>
                /// Matches the current Owner by Id against the list; a null Owner selects the
                /// null-Id "no parent" entry. The result is null if the owner is not in the list.
                /// </summary>
                public LxObjectInfo SelectedOwner {
                        get {
                                if (LxObject.Owner != null) {
                                        return OwnerList.FirstOrDefault(x => x.Id != null && x.Id.Equals(LxObject.Owner));
                                } else {
                                        return OwnerList.FirstOrDefault(x => x.Id == null);
                                }
                        }
                        // A folder may not be moved under itself or under one of its own
                        // descendants, because that would form an ownership cycle. In that case a
                        // message is shown and Owner is left unchanged. The null-Id entry has no
                        // target object, so it skips the check.
                        set {
                                var ownerObject = value.Id?.Object;
                                if (IsFolder && ownerObject != null && LxObject.IsTransitiveOwnerOf(ownerObject)) {
                                        LxApp.Instance.UserInteraction.ShowMessageBox(
                                                string.Format(GarnodexRes.ErrorIsSubfolderP2,
                                                        value.Name,
                                                        LxObject.ObjectName));
                                        return;
                                }

                                LxObject.Owner = value.Id;
                        }
                }

                /// <summary>
                /// Turns model changes into view-model notifications. A name change refreshes the
                /// name binding and the page caption. An owner change refreshes every owner-derived
                /// caption and re-evaluates whether the go-to-folder command can run. Other
                /// property names are ignored.
                /// </summary>
                private void objectPropertyChanged(object sender, PropertyChangedEventArgs e) {
                        switch (e.PropertyName) {
                                case nameof(LxObject.ObjectName):
                                        OnPropertyChanged(nameof(ObjectName));
                                        updateOpenPageCaption(LxObject);
                                        break;

                                case nameof(LxObject.Owner):
                                        OnPropertyChanged(nameof(OwnerInfo));
                                        OnPropertyChanged(nameof(GotoFolderCaption));
                                        OnPropertyChanged(nameof(GotoFolderNewTabCaption));
                                        GotoFolderCommand.RaiseCanExecuteChanged();
                                        break;
                        }
                }

                /// <summary>
                /// Called by the LxObject setter before the field changes. Removing the handler
                /// keeps the old object from raising notifications on this page after it is
                /// replaced. Overrides should call this base.
                /// </summary>
                protected virtual void objectChanging(LxObject oldObject, LxObject newObject) {
                        if (oldObject != null) {
                                oldObject.PropertyChanged -= objectPropertyChanged;
                        }
                }

                /// <summary>
                /// Available only while the help manager is in edit mode; it shows help for the
                /// current sub-view.
                /// </summary>
                public RelayCommand HelpManagerCommand {
                        get {
                                if (_HelpManagerCommand == null) {
                                        _HelpManagerCommand = new RelayCommand(() => {
                                                HelpManager.Show(SubView);
                                        }, () => {
                                                return HelpManager.EditMode;
                                        });
                                }

                                return _HelpManagerCommand;
                        }
                }

                /// <summary>
                /// Called after the field holds the new object. The handler is attached before
                /// UpdateObjectName, so if that raises a change for ObjectName the caption is
                /// refreshed through objectPropertyChanged. Otherwise the caption is set directly.
                /// Input bindings are removed for every change, including a change to null.
                /// </summary>
                protected virtual void objectChanged(LxObject newObject) {
                        RemoveInputBindings();
                        if (newObject != null) {
                                newObject.PropertyChanged += objectPropertyChanged;
                                if (string.IsNullOrEmpty(newObject.ObjectName)) {
                                        newObject.UpdateObjectName();
                                } else {
                                        updateOpenPageCaption(newObject);
                                }
                        } else {
                                // With no object, both menus and their buttons are hidden and the
                                // caption falls back to "<null>".
                                WorkMenuItems.Clear();
                                BackMenuItems.Clear();
                                ShowWork = false;
                                ShowBackButton = false;
                                ShowBackDropdownButton = false;
                                updateOpenPageCaption(null);
                        }
                }

                /// <summary>
                /// Builds the work menu in a fixed order: open owner folder in a new tab, change
                /// folder (not for folder objects), change comment, change rights, the sub view
                /// model's own entries, the help manager in edit mode, and revision entries for
                /// admin or system users. Nothing beyond the base entries is added while no object
                /// is loaded.
                /// </summary>
                public override void GetWorkCommands(List<WorkMenuCommand> commands) {
                        base.GetWorkCommands(commands);
                        if (LxObject == null) {
                                return;
                        }

                        if (LxObject.Owner != null) {
                                commands.Add(new Base.WorkMenuCommand(GarnodexBaseConsts.GotoFolderNewTabWorkMenuId, GotoFolderNewTabCaption, GotoFolderNewTabCommand,
                                        Application.Current.Resources["IconFolderClosedDark"] as ImageSource));
                        }

                        //retrieve type of LxObject
                        if (Model.Instance.GetMapper(LxObject.ObjectType).ObjectTypeId != GarnodexBaseConsts.FolderTypeId) {
                                commands.Add(new Base.WorkMenuCommand(GarnodexBaseConsts.ChangeFolderWorkMenuId, ChangeFolderCommandCaption, ChangeFolderCommand));
                        }
                        commands.Add(new Base.WorkMenuCommand(GarnodexBaseConsts.ChangeCommentWorkMenuId, GarnodexRes.EditPageChangeCommentMenu, ChangeCommentCommand));

                        // Rights are offered neither for the main folder itself nor for objects
                        // directly inside it.
                        if ((Guid)LxObject.Id != GarnodexBaseConsts.MainFolderId && (Guid)LxObject.Owner != GarnodexBaseConsts.MainFolderId) {
                                commands.Add(new Base.WorkMenuCommand(GarnodexBaseConsts.ChangeRightsWorkMenuId, GarnodexRes.ChangeRightsWorkMenu, ChangeRightsCommand));
                        }

                        // The sub view model appends its type-specific commands after the generic
                        // ones.
                        SubViewModel.GetWorkMenuCommands(commands);

                        // This entry's caption is a literal German text rather than a resource
                        // string.
                        if (HelpManager.EditMode) {
                                commands.Add(new WorkMenuSeparator());
                                commands.Add(new WorkMenuCommand(GarnodexBaseConsts.HelpManagerWorkMenuId, "Hilfemanager anzeigen", HelpManagerCommand));
                        }

                        // Revision tools are limited to admin or system users. The restore entry
                        // appears only when the object holds a revision to restore.
                        if (LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin || LxApp.Instance.UsersAndRights.CurrentUser.IsSystem) {
                                commands.Add(new WorkMenuSeparator());
                                commands.Add(new WorkMenuCommand(GarnodexBaseConsts.RevisionManagerWorkMenuId, GarnodexRes.OpenRevisionManager, OpenRevisionManagerCommand));
                                if (LxObject.Revision != null) {
                                        commands.Add(new WorkMenuCommand(GarnodexBaseConsts.RestoreRevisionWorkMenuId, GarnodexRes.RestoreRevisionWorkMenuCaption, RestoreRevisionCommand));
                                }
                        }
                }

                /// <summary>
                /// Whether a work-menu entry can run is decided by the sub view model's visibility
                /// rule for that command id.
                /// </summary>
                protected override Boolean CanExecuteCommand(Guid commandId) {
                        return SubViewModel.IsMenuItemVisible(commandId);
                }

                private bool _ShowFolder;
                /// <summary>
                /// Plain notifying flag; nothing in this class reads it.
                /// </summary>
                public bool ShowFolder {
                        get {
                                return _ShowFolder;
                        }

                        set {
                                _ShowFolder = value;
                                OnPropertyChanged(nameof(ShowFolder));
                        }
                }

                private RelayCommand _OpenRevisionManagerCommand;
                /// <summary>
                /// Always executable; the menu decides who sees it. The dialog's view model is
                /// given the current object before the dialog opens, so it works on this page's
                /// object.
                /// </summary>
                public RelayCommand OpenRevisionManagerCommand {
                        get {
                                if (_OpenRevisionManagerCommand == null) {
                                        _OpenRevisionManagerCommand = new RelayCommand(() => {
                                                var dlg = StandardDialogVm.CreateDialog(typeof(RevisionManagerDialog), typeof(RevisionManagerDialogVm));
                                                (dlg.PageVm as RevisionManagerDialogVm).Object = LxObject;
                                                dlg.ShowDialog();
                                        }, () => {
                                                return true;
                                        });
                                }

                                return _OpenRevisionManagerCommand;
                        }
                }

                private RelayCommand _RestoreRevisionCommand;
                /// <summary>
                /// The Revision check repeats the menu condition, because the command may be run
                /// when no revision exists. The restore runs only after the user answers Yes.
                /// </summary>
                public RelayCommand RestoreRevisionCommand {
                        get {
                                if (_RestoreRevisionCommand == null) {
                                        _RestoreRevisionCommand = new RelayCommand(() => {
                                                if (LxObject.Revision == null) {
                                                        return;
                                                }

                                                if (LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.RestoreRevisionMessage, GarnodexRes.RestoreRevisionCaption, MessageBoxButton.YesNo, LxMessageBoxImage.Question) == MessageBoxResult.Yes) {
                                                        LxApp.Instance.ObjectAccess.RestoreRevision(LxObject);
                                                }
                                        }, () => {
                                                return true;
                                        });
                                }

                                return _RestoreRevisionCommand;
                        }
                }

                private RelayCommand _ChangeRightsCommand;

                /// <summary>
                /// The rights are edited on a locked object. A dialog that is cancelled or closed
                /// without a result, or a commit that fails, leads to a rollback. The lock is
                /// released whenever it was taken.
                /// </summary>
                public RelayCommand ChangeRightsCommand {
                        get {
                                if (_ChangeRightsCommand == null) {
                                        _ChangeRightsCommand = new RelayCommand(() => {
                                                if (LxUiMethods.LockObject(LxObject)) {
                                                        var pageVM = new RightsPageVm();
                                                        pageVM.LxObject = LxObject;
                                                        var dialogSuccess = new StandardDialogVm(new RightsPage(), pageVM).ShowDialog();
                                                        if (dialogSuccess.GetValueOrDefault() && LxUiMethods.CommitObject(LxObject)) {
                                                                // apply rights if requested
                                                                if (pageVM.Recursive) {
                                                                        // Only objects whose Owner equals this object's Id
                                                                        // are collected, so the rights are copied to direct
                                                                        // children, not to deeper descendants.
                                                                        var subitems = LxApp.Instance.ObjectAccess.GetIdList<LxObject>(
                                                                                null, a => a.Owner == LxObject.Id);
                                                                        var pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                                                                        pbar.Min = 0;
                                                                        pbar.Max = subitems.Count();
                                                                        pbar.Show();
                                                                        // The children are processed on a separate Task. The
                                                                        // command does not wait for it, so the source object
                                                                        // is unlocked at the end of the command while the
                                                                        // children may still be in progress.
                                                                        var t = new System.Threading.Tasks.Task(() => {
                                                                                foreach (var id in subitems) {
                                                                                        var obj = LxApp.Instance.ObjectAccess.GetObject(id);
                                                                                        pbar.Text = obj.ObjectName;
                                                                                        // A child is changed only if the current user has
                                                                                        // both write and read rights on it; otherwise a
                                                                                        // warning names it and processing continues with the
                                                                                        // next one.
                                                                                        if (LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(obj, false)
                                                                                                && LxApp.Instance.UsersAndRights.CheckAccessReadRightsCurrentUser(obj, false)) {
                                                                                                if (LxUiMethods.LockObject(obj)) {
                                                                                                        LxApp.Instance.UsersAndRights.CopyRights(LxObject, obj);
                                                                                                        LxUiMethods.CommitObject(obj);
                                                                                                }
                                                                                        } else {
                                                                                                LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(GarnodexRes.RecursiveMissingRights, obj.ObjectName));
                                                                                        }
                                                                                        // Advanced for every child, including skipped ones
                                                                                        // and ones whose lock failed, so the position
                                                                                        // reaches Max (the child count) when the loop ends.
                                                                                        pbar.Pos++;

                                                                                }
                                                                                pbar.Close();
                                                                        });
                                                                        t.Start();
                                                                }
                                                        } else {
                                                                LxUiMethods.RollbackObject(LxObject, true);
                                                        }
                                                        LxUiMethods.UnlockObject(LxObject);
                                                }
                                        }, () => {
                                                // Requires a loaded object, the Administrate right
                                                // for its type, and write rights on this object. The
                                                // type check is silent, so no message appears while
                                                // the button state is evaluated.
                                                return LxObject != null && LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Administrate, LxObject.GetType(), showMessage: false)
                                                        && LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(LxObject);
                                        });
                                }

                                return _ChangeRightsCommand;
                        }
                }

                /// <summary>
                /// When GetOwnerName gives no name (no owner, or the main folder), a generic folder
                /// text stands in for the name inside the caption.
                /// </summary>
                public string GotoFolderCaption {
                        get {
                                string ownerName = GetOwnerName();

                                if (string.IsNullOrEmpty(ownerName)) {
                                        ownerName = string.Format(GarnodexRes.GotoFolderCommandNoFolderP1, FolderNameInfo);
                                }

                                return string.Format(GarnodexRes.EditObjectPageGotoFolderP2, FolderNameInfo, ownerName);
                        }
                }

                private RelayCommand _GotoFolderCommand;
                /// <summary>
                /// Navigates to the owner folder in the active window. It adds a back-to entry for
                /// this object one level above the current highest level, so the folder page can
                /// lead back here. Runs only while the object has an owner.
                /// </summary>
                public RelayCommand GotoFolderCommand {
                        get {
                                if (_GotoFolderCommand == null) {
                                        _GotoFolderCommand = new RelayCommand(() => {
                                                var backToInfo = new LxObjectBackToInfo(LxObject.Id, string.Format(GarnodexRes.BackToObjectTextP1, LxObject.GetTypeInfo().Name), LxObject.GetIcon(), GetHighestBackToLevel() + 1);
                                                // The existing back-to chain, without duplicates, is
                                                // carried over and the new entry appended, so
                                                // earlier back steps are kept.
                                                var backToList = ListBackToDistinc().ToList();
                                                backToList.Add(backToInfo);
                                                LxApp.Instance.Navigation.Show(LxObject.Owner, LxApp.Instance.Navigation.ActiveWindow, backToList, false);
                                        }, () => {
                                                return LxObject != null && LxObject.Owner != null;
                                        });
                                }

                                return _GotoFolderCommand;
                        }
                }

                /// <summary>
                /// Same fallback as GotoFolderCaption, with the new-tab caption text.
                /// </summary>
                public string GotoFolderNewTabCaption {
                        get {
                                string ownerName = GetOwnerName();

                                if (string.IsNullOrEmpty(ownerName)) {
                                        ownerName = string.Format(GarnodexRes.GotoFolderCommandNoFolderP1, FolderNameInfo);
                                }
                                return string.Format(GarnodexRes.EditObjectPageGotoFolderNewTabP2, FolderNameInfo, ownerName);
                        }
                }

                private RelayCommand _GotoFolderNewTabCommand;
                /// <summary>
                /// Opens the owner in a new tab without passing any back-to chain.
                /// </summary>
                public RelayCommand GotoFolderNewTabCommand {
                        get {
                                if (_GotoFolderNewTabCommand == null) {
                                        _GotoFolderNewTabCommand = new RelayCommand(() => {
                                                LxApp.Instance.Navigation.Show(LxObject.Owner, true);
                                        }, () => {
                                                return LxObject != null && LxObject.Owner != null;
                                        });
                                }

                                return _GotoFolderNewTabCommand;
                        }
                }

                /// <summary>
                /// Sets the page caption. New objects show their type name, because they may not
                /// have a name yet; other objects show their name. A non-empty state description is
                /// added in brackets, as in "Name (state)". Without an object the caption is
                /// "&lt;null&gt;".
                /// </summary>
                private void updateOpenPageCaption(LxObject lxObject) {
                        string name;
                        if (lxObject != null) {
                                if (lxObject.ObjectState == LxObjectState.New) {
                                        name = LxApp.Instance.GetTypeInfo(lxObject.GetType()).Name;
                                } else {
                                        name = LxObject.ObjectName;
                                }

                                string stateString = DescriptionFetcher.FetchEnum(lxObject.ObjectState);
                                if (!string.IsNullOrEmpty(stateString)) {
                                        name = string.Format("{0} ({1})", name, stateString);
                                }
                        } else {
                                name = "<null>";
                        }

                        Name = name;
                }

                /// <summary>
                /// Tells whether a target refers to this page's object. It accepts an LxObject, an
                /// LxId or an LxObjectInfo and compares their Id with the loaded object's Id. Any
                /// other type, or a null Id, gives false.
                /// </summary>
                protected override Boolean pageContainsSecondLevel(object anything) {
                        LxId tomatch = null;

                        if (anything is LxObject) {
                                tomatch = ((LxObject)anything).Id;
                        } else if (anything is LxId) {
                                tomatch = anything as LxId;
                        } else if (anything is LxObjectInfo) {
                                tomatch = ((LxObjectInfo)anything).Id;
                        }

                        if (tomatch != null) {
                                if (LxObject.Id.Equals(tomatch)) {
                                        return true;
                                }
                        }

                        return false;
                }

                /// <summary>
                /// Naming info for the folder type, passed as the format argument to the
                /// folder-related resource texts so the folder type's own name is used.
                /// </summary>
                private Garnodex.Infrastructure.NameInfo FolderNameInfo {
                        get {
                                return Garnodex.Infrastructure.Logic.BaseLogic.FolderTypeNameInfo;
                        }
                }

                private string _ChangeFolderCommandCaption;
                /// <summary>
                /// Built once on first read and cached, so a later change of the folder naming info
                /// does not change this caption.
                /// </summary>
                public string ChangeFolderCommandCaption {
                        get {
                                if (_ChangeFolderCommandCaption == null) {
                                        _ChangeFolderCommandCaption = string.Format("{0:4sg} ändern ...", FolderNameInfo);
                                }

                                return _ChangeFolderCommandCaption;
                        }
                }

                private RelayCommand _ChangeFolderCommand;

                /// <summary>
                /// The assignment dialog's view model comes from the composition container by name.
                /// It is used only if it is both a dialog view model and accepts an LxObject;
                /// otherwise no dialog is shown, but the lock is still released.
                /// </summary>
                public RelayCommand ChangeFolderCommand {
                        get {
                                if (_ChangeFolderCommand == null) {
                                        _ChangeFolderCommand = new RelayCommand(() => {
                                                if (LxUiMethods.LockObject(LxObject)) {
                                                        var pageVM = (LxApp.Instance.Composition.GetExportedValue<IViewModelWithPage>("AssignmentPageVm"));
                                                        if (pageVM != null && pageVM is DialogViewModelBase && pageVM is ILxObjectProperty) {
                                                                // The object is first cleared and then set. If the
                                                                // shared view model's setter ignores an unchanged
                                                                // object, as this file's LxObject setter does, the
                                                                // clear makes sure it sees a change even when it
                                                                // already holds this object.
                                                                var dialog = new StandardDialogVm(pageVM.UserControl, pageVM as DialogViewModelBase);
                                                                ((ILxObjectProperty)pageVM).LxObject = null;
                                                                ((ILxObjectProperty)pageVM).LxObject = LxObject;
                                                                var dialogResult = dialog.ShowDialog();
                                                                // Only an explicit true result commits. False or a
                                                                // missing result rolls back the edits made in the
                                                                // dialog.
                                                                if (dialogResult.HasValue && dialogResult.Value) {
                                                                        LxUiMethods.CommitObject(LxObject, true);
                                                                } else {
                                                                        LxUiMethods.RollbackObject(LxObject, true);
                                                                }
                                                                // Refreshes this page after a commit or rollback, so
                                                                // the views show the object's current state.
                                                                base.Update();
                                                        }

                                                        LxUiMethods.UnlockObject(LxObject);
                                                }
                                        }, () => {
                                                return true;
                                        });
                                }

                                return _ChangeFolderCommand;
                        }
                }

                private RelayCommand _ChangeCommentCommand;

                /// <summary>
                /// Same lock, dialog, commit-or-rollback and unlock sequence as
                /// ChangeFolderCommand, using the comment dialog's view model.
                /// </summary>
                public RelayCommand ChangeCommentCommand {
                        get {
                                if (_ChangeCommentCommand == null) {
                                        _ChangeCommentCommand = new RelayCommand(() => {
                                                if (LxUiMethods.LockObject(LxObject)) {
                                                        var pageVM = (LxApp.Instance.Composition.GetExportedValue<IViewModelWithPage>("ChangeCommentDialogPageVm"));
                                                        if (pageVM != null && pageVM is DialogViewModelBase && pageVM is ILxObjectProperty) {
                                                                var dialog = new StandardDialogVm(pageVM.UserControl, pageVM as DialogViewModelBase);
                                                                ((ILxObjectProperty)pageVM).LxObject = null;
                                                                ((ILxObjectProperty)pageVM).LxObject = LxObject;
                                                                var dialogResult = dialog.ShowDialog();
                                                                if (dialogResult.HasValue && dialogResult.Value) {
                                                                        LxUiMethods.CommitObject(LxObject, true);
                                                                } else {
                                                                        LxUiMethods.RollbackObject(LxObject, true);
                                                                }
                                                                base.Update();
                                                        }

                                                        LxUiMethods.UnlockObject(LxObject);
                                                }
                                        }, () => {
                                                return true;
                                        });
                                }

                                return _ChangeCommentCommand;
                        }
                }

                /// <summary>
                /// Exposes the typed sub view model through the untyped interface member.
                /// </summary>
                object IGenericOpenPage.SubViewModel {
                        get {
                                return SubViewModel;
                        }
                }

                /// <summary>
                /// The teardown order matters. First the handler is detached so the object no
                /// longer notifies this page. Then the sub view model is disposed before its view
                /// loses its DataContext; errors from that are ignored. Setting SubView to null
                /// raises the owner notifications once more. Finally the message page's object is
                /// cleared and the view is released before the base close runs.
                /// </summary>
                protected override void closePage() {
                        if (LxObject != null) {
                                LxObject.PropertyChanged -= objectPropertyChanged;
                        }

                        if (SubViewModel != null) {
                                SubViewModel.Dispose();
                                try {
                                        SubView.DataContext = null;
                                } catch (Exception) { }

                                SubView = null;
                        }

                        // _MessageView is read directly, not through MessageView, so a message
                        // page that was never created is not created just to be cleared.
                        if (_MessageView != null && _MessageView.DataContext != null) {
                                (_MessageView.DataContext as ObjectMessagePageVm).LxObject = null;
                        }

                        View = null;

                        base.closePage();
                }

                /// <summary>
                /// Forwards the interface's back-to list to the base class's BackTo.
                /// </summary>
                List<BackToInfo> IGenericOpenPage.BackTo {
                        get {
                                return BackTo;
                        }
                }

                /// <summary>
                /// Forwards the interface flag to the base WorkMenuEnabled property in both
                /// directions.
                /// </summary>
                bool IGenericOpenPage.WorkMenuEnabled {
                        get {
                                return WorkMenuEnabled;
                        }
                        set {
                                WorkMenuEnabled = value;
                        }
                }
        }
}
