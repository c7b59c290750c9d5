/*
 * Dialog view model that lets the user pick a folder, exported as IChooseFolder and reusing the
 * AssignmentPage layout. The constructor does nothing; Initialize builds the tree view model, view
 * and page, and must run before any member that touches FolderVm. Setting SelectedFolder or
 * LxObject schedules a tree refresh that selects that folder. On Ok, CanClose hands the selected
 * folder to AcceptFolder subscribers, who may reject it, and Close then stores it in the
 * SelectedFolder backing field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Garnodex.Base.Dialogs;
using Garnodex.BaseEntities.NavBarItems;
using Garnodex.BaseEntities.Logic;
using Garnodex.BaseEntities.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.BaseEntities.Pages
{
    [Export("ChooseFolderPageVm", typeof(IChooseFolder))]
    public class ChooseFolderPageVm : DialogViewModelBase, IChooseFolder, IViewModelWithPage, ILxObjectProperty
    {
        /// <summary>
        /// All setup lives in Initialize, so FolderVm is null until it has been called.
        /// </summary>
        public ChooseFolderPageVm()
        {
           
        }

      


        public override Thickness Margin { get => new Thickness(0); }

        /// <summary>
        /// Each call builds a new tree, view and page and subscribes to the new tree's events.
        /// </summary>
        public void Initialize()
        {
            Title = string.Format(BaseEntitiesRes.ChooseFolderDialogTitleP1, FolderLogic.NameInfo);


            FolderVm = new FolderTreeViewModel(null);
            FolderView = new FolderTreeView()
            {
                DataContext = FolderVm
            };
            UserControl = new AssignmentPage() { DataContext = this };

            FolderVm.PropertyChanged += _FolderVm_PropertyChanged;

            // The context menu is switched off for this picker.
            FolderVm.ContextMenuEnabled = false;
        }


        /// <summary>
        /// The null check lets DoUpdate run safely before Initialize; afterwards the tree is
        /// reloaded and the selection is set from GetView(null) instead of being kept.
        /// </summary>
        protected override void DoUpdate()
        {
            base.DoUpdate();
            if (FolderVm != null)
            {
                DoFolderVmRefrech(null);
            }
        }

        private void _FolderVm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(FolderVm.SelectedItem))
            {
                UpdateCanExecute();
            }
            else if (e.PropertyName == nameof(FolderVm.Folders))
            {
                OnPropertyChanged(nameof(FolderView));
            }
        }

        public FolderTreeViewModel FolderVm { get; private set; }

        public FolderTreeView FolderView { get; private set; }


        private LxId _SelectedFolder;
        public LxId SelectedFolder
        {
            get => _SelectedFolder;
            set
            {
                // There is no equality check, so assigning the same id again still notifies and
                // schedules a refresh.
                _SelectedFolder = value;
                OnPropertyChanged(nameof(SelectedFolder));

                // The conditional yields _SelectedFolder in both branches, so the current value is
                // passed on unchanged.
                DoFolderVmRefrech(_SelectedFolder != null? _SelectedFolder : null);

                UpdateCanExecute();
            }
        }

        private void DoFolderVmRefrech(LxId selectionId)
        {
            // Same keying as in AssignmentPageVm, but the filter text is left as it is before the
            // refresh.
            InvokeOnDispatcher.SingleInvokeWithParameter(string.Format("FolderVm.Refresh:{0}", FolderVm.GetHashCode()), $"{selectionId}", 100, async () =>
            {
                await FolderVm.RefreshAsync();
                FolderVm.SelectedItem = FolderVm.GetView(selectionId);
            });
        }

        public IEnumerable<LxId> GetIds(LxId id)
        {
            // Returns the ids of non-released folders whose Owner is id.
            return LxId.ObjectAccess.GetIdList<Folder>("ObjectName", x => x.Owner == id && x.ObjectState != LxObjectState.Released, null, null);
        }

        public override void Close(ClosingOption closingOption)
        {
            if (closingOption == ClosingOption.Ok)
            {
                LxId folderId = null;
                // A selected item counts only when its Id is non-null with a non-empty Guid;
                // otherwise the result is null.
                if ((FolderVm.SelectedItem != null) && (FolderVm.SelectedItem.Id != null) && (FolderVm.SelectedItem.Id.Guid != Guid.Empty))
                {
                    folderId = FolderVm.SelectedItem.Id;
                }
                // Writing the field directly raises no change notification and schedules no
                // refresh while the dialog closes.
                _SelectedFolder = folderId;
            }
            // Runs for every closing option, including cancel.
            FolderNavBarItem.UpdateAllNavBarItems();
        }
        
        public override double PreferredWidth => 400;

        public override double PreferredHeight => 300;


        public event EventHandler<AcceptFolderEventArgs> AcceptFolder;

        /// <summary>
        /// Non-Ok options always pass, and so does Ok with no AcceptFolder subscribers. Otherwise
        /// the selected folder, chosen by the same rule as in Close, is offered to the subscribers,
        /// and a rejection keeps the dialog open.
        /// </summary>
        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {

            if (closingOption == ClosingOption.Ok)
            {
             // The local copy keeps the delegate from turning null between the check and the
             // Invoke.
             var handler = AcceptFolder;
            if(handler!=null)
                {
                    LxId folderId = null;
                    if ((FolderVm.SelectedItem != null) && (FolderVm.SelectedItem.Id != null) && (FolderVm.SelectedItem.Id.Guid != Guid.Empty))
                    {
                        folderId = FolderVm.SelectedItem.Id;
                    }

                    AcceptFolderEventArgs args = new AcceptFolderEventArgs(folderId, interactionPossible);
                    // All subscribers share one args object, so Accepted and Message hold whatever
                    // the last handler set.
                    handler.Invoke(this, args);
                    if (!args.Accepted)
                    {
                        // The warning is shown only when interaction is possible and a message was
                        // given; otherwise the rejection is silent.
                        if(interactionPossible && !string.IsNullOrEmpty(args.Message))
                        {
                            LxApp.Instance.UserInteraction.ShowWarningBox(args.Message);
                        }
                        return false;
                    }
                }
               
            }
            return true;
        }

        /// <summary>
        /// Passes straight through to the tree view model and needs Initialize first.
        /// </summary>
        public bool ShowRootFolder
        {
            get
            {
                return FolderVm.ShowRootFolder;                
            }
            set
            {
                FolderVm.ShowRootFolder = value;
            }
        }

       

        private static Guid _NewFolderId = Guid.Parse("92bbe39d-67a8-4f40-93f7-b5b847753a1b");

        UserControl IViewModelWithPage.UserControl { get => UserControl; }

        /// <summary>
        /// The getter resolves the selected id to its object, or null when nothing is selected; the
        /// setter stores the object's Id, or null, through SelectedFolder, so it also schedules a
        /// refresh.
        /// </summary>
        public LxObject LxObject
        {
            get
            {
                return SelectedFolder?.Object;
            }
            set
            {
                SelectedFolder = value?.Id;
            }
        }

        public void HideFolders(IEnumerable<LxId> folders)
        {
            // Converts the ids to Guids; folders must not be null, or Select throws
            // ArgumentNullException.
            FolderVm.HideFolders(folders.Select(a=> a.Guid));
        }

        public void HideFolders(IEnumerable<Guid> folders)
        {
            FolderVm.HideFolders(folders);
        }
    }





}
