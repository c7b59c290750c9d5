/*
 * Dialog view model for assigning an object to a folder: for a User it edits DefaultFolder, and
 * for any other object it edits Owner. The constructor builds one folder tree view model, its view
 * and the page, with the page bound to this instance. Setting LxObject finds the current folder,
 * drops it if released, and schedules a tree refresh that selects it. Tree selection changes
 * re-run UpdateCanExecute, CanClose decides whether Ok is allowed, and Close on Ok writes the
 * selected folder back to the object.
 */
using System.ComponentModel.Composition;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using Garnodex.Infrastructure;
using Garnodex.Base.Users;
using Garnodex.Base;
using Garnodex.BaseEntities.Logic;
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.BaseEntities.NavBarItems;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Helpers;
using System.Windows.Controls;
using Garnodex.ObjectUI;
using Garnodex.BaseEntities.Resources;

namespace Garnodex.BaseEntities.Pages
{
    [Export("AssignmentPageVm", typeof(IViewModelWithPage))]
    public class AssignmentPageVm: DialogViewModelBase, IViewModelWithPage, ILxObjectProperty
    {
        public AssignmentPageVm() : base()
        {

            Title = string.Format(BaseEntitiesRes.FolderDialogTitleP1, FolderLogic.NameInfo);
           
           
            // FolderVm and FolderView are get-only, so this tree and view stay in use for the
            // whole life of the dialog.
            FolderVm = new FolderTreeViewModel(null);
            FolderView = new FolderTreeView()
            {
                DataContext = FolderVm
            };
            UserControl = new AssignmentPage() { DataContext = this };

            // Forwarding tree changes keeps the Ok state and the hosted view in step with the
            // tree.
            FolderVm.PropertyChanged += _FolderVm_PropertyChanged;
           
        }

        public override Thickness Margin { get => new Thickness(0); }

        private void _FolderVm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A new selection can change CanClose's answer for Ok, so command availability is
            // re-queried.
            if(e.PropertyName == nameof(FolderVm.SelectedItem))
            {
                UpdateCanExecute();
            }
            else if (e.PropertyName == nameof(FolderVm.Folders))
            {
                // The view instance never changes; raising the event makes bindings to FolderView
                // re-read it after the folder list is reloaded.
                OnPropertyChanged(nameof(FolderView));
            }
        }

        public FolderTreeViewModel FolderVm { get; }

        public FolderTreeView FolderView { get; }

        private static Guid _NewFolderId = Guid.Parse("92bbe39d-67a8-4f40-93f7-b5b847753a1b");
        private LxObject _LxObject;
        public LxObject LxObject
        {
            get
            {
                return _LxObject;
            }
            set
            {
                // Runs only on a real change: non-null to a different value or to null, or null to
                // non-null. Setting null over null, or an object equal to the current one, does
                // nothing.
                if (((LxObject != null) && (!LxObject.Equals(value))) || ((LxObject == null) && (value != null)))
                {
                    _LxObject = value;
                    OnPropertyChanged(nameof(LxObject));


                    Folder selectionFolder = null;
                    if (_LxObject != null)
                    {
                        // Users are placed by their DefaultFolder and every other object by its
                        // Owner.
                        if(_LxObject is User)
                        {
                            var user = _LxObject as User;
                            if (user.DefaultFolder != null)
                            {
                                selectionFolder = LxApp.Instance.ObjectAccess.GetObject<Folder>(user.DefaultFolder);
                            }
                        }
                        else if (_LxObject.Owner != null)
                            selectionFolder = LxApp.Instance.ObjectAccess.GetObject<Folder>(_LxObject.Owner);
                    }

                    // A released folder is treated as no folder, so the tree then opens without a
                    // preselected item.
                    if ((selectionFolder != null) && (selectionFolder.ObjectState == LxObjectState.Released))
                        selectionFolder = null;

                    DoFolderVmRefresh(selectionFolder?.Id);

                    UpdateCanExecute();
                }
            }
        }

        private void DoFolderVmRefresh(LxId selectionId)
        {
            // The key includes FolderVm's hash code, so refreshes of separate dialogs are keyed
            // apart; the selection id is passed in as text.
            InvokeOnDispatcher.SingleInvokeWithParameter(string.Format("FolderVm.Refresh:{0}", FolderVm.GetHashCode()), $"{selectionId}", 100, async () =>
            {
                // Clearing the filter first means a leftover filter text does not narrow the
                // reloaded tree.
                FolderVm.FilterText = null;
                await FolderVm.RefreshAsync();
                // The selection is looked up only after the await, so it comes from the freshly
                // loaded tree.
                FolderVm.SelectedItem = FolderVm.GetView(selectionId);
            });
        }

        public IEnumerable<LxId> GetIds(LxId id)
        {
            // Returns the ids of folders whose Owner is id and that are not released, i.e. the
            // non-released children of that folder.
            return LxId.ObjectAccess.GetIdList<Folder>("ObjectName", x => x.Owner == id && x.ObjectState != LxObjectState.Released, null, null);
        }

        public override void Close(ClosingOption closingOption)
        {
            // Only Ok writes anything back; with no selected item the DefaultFolder or Owner is
            // cleared to null.
            if (closingOption == ClosingOption.Ok)
            {
                if ((LxObject is User) == true)
                {
                    var user = LxObject as User;
                    if (FolderVm.SelectedItem == null)
                        user.DefaultFolder = null;
                    else
                        user.DefaultFolder = FolderVm.SelectedItem.Id;
                }
                else if (FolderVm.SelectedItem == null) LxObject.Owner = null;
                else LxObject.Owner = FolderVm.SelectedItem.Id;
            }
            // Runs for every closing option, so folder nav bar items are refreshed even when the
            // dialog is cancelled.
            FolderNavBarItem.UpdateAllNavBarItems();
        }

        public override double PreferredWidth => 400;

        public override double PreferredHeight => 300;

        /// <summary>
        /// Non-Ok options always pass, and a User always passes on Ok. For other objects Ok is
        /// allowed only when the assignment would change: Owner F1 with F1 selected gives false,
        /// with F2 selected true, with nothing selected true; Owner null with nothing selected
        /// gives false. A null LxObject gives false.
        /// </summary>
        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            bool retVal = true;
            if (closingOption == ClosingOption.Ok)
            {
                retVal = false;
                if (LxObject is User)
                {
                    retVal = true;
                }
                else if ((LxObject != null) && (FolderVm != null))
                {
                  
                    retVal = (((FolderVm.SelectedItem != null) && (((LxObject.Owner == null))
                                                                    || ((LxObject.Owner != null) && (LxObject.Owner != FolderVm.SelectedItem.Id)))))
                        || ((LxObject.Owner != null) && (FolderVm.SelectedItem == null));
                }
            }
            return retVal;
        }
        UserControl IViewModelWithPage.UserControl { get => UserControl; }
    }
}
