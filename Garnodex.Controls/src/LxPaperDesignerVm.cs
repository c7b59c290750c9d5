/*
 * Edits the layouts kept in the application's object store. Active layouts are loaded into
 * Layouts, and choosing one fills five per-page lists from its page containers. The elements of
 * the page picked by one of five flags are edited through Container, with PrintElements kept in
 * the same order as that container's VerticalItems: delete, copy/paste, add, the four moves and
 * export. Saving commits the selected layout, and Close either commits or rolls it back. Static
 * helpers lock or unlock all active layouts and create a new layout from a chosen template with a
 * name that is not yet in use.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure;
using Garnodex.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Input;
using Newtonsoft.Json;
using Garnodex.Base;
using System.Collections.ObjectModel;
using Garnodex.Base.Dialogs;
using Garnodex.Controls.Dialogs;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.IPC;
using Garnodex.Controls.Resources;

namespace Garnodex.Controls
{
    /// <summary>
    /// The selected layout plus the one page flag that is true decide Container. Every element edit
    /// goes through Container, so both must be set before any command that touches elements runs.
    /// </summary>
    public class LxPaperDesignerVm : LxBaseDesigner
    {
    	#region Properties

        /// <summary>
        /// Created on first access and reused, so RaiseCanExecuteChanged always reaches the same
        /// instance the view is bound to.
        /// </summary>
        RelayCommand _SaveCommand;
        /// <summary>
        /// Commits the whole selected Layout object, covering every page's containers. It is
        /// enabled only while a layout is selected, and the SelectedLayout setter raises
        /// CanExecuteChanged to keep that up to date.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _SaveCommand ?? (_SaveCommand = new RelayCommand(
                    () => { LxApp.Instance.ObjectAccess.Commit(SelectedLayout.Layout); },
                    () => { return SelectedLayout != null; }
                   ));
            }
        }

        RelayCommand _DeleteCommand;
        public RelayCommand DeleteCommand
        {
            get
            {
                return _DeleteCommand ?? (_DeleteCommand = new RelayCommand(
                        () =>
                        {
                            // The name shown in the confirmation falls back to
                            // ControlResource.EmptyName when no layout is selected or the element
                            // name is blank.
                            string ObjectName = ControlResource.EmptyName;
                            if (SelectedLayout != null && !string.IsNullOrWhiteSpace(SelectedPrintElement.Name))
                            {
                                ObjectName = SelectedPrintElement.Name;
                            }

                            if (LxApp.Instance.UserInteraction.ShowMessageBox(
                                string.Format(ControlResource.MessageDeleteP2, SelectedPrintElement.Control.Name, ObjectName),
                                ControlResource.DeleteCaption,
                                MessageBoxButton.YesNo,
                                LxMessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                // The element is taken out of the current page container by
                                // matching Id, so the stored layout loses it along with the
                                // visible list.
                                var FoundElement = Container.VerticalItems.Where(a => a.Id == SelectedPrintElement.Identifier).FirstOrDefault();
                                if (FoundElement != null)
                                {
                                    Container.VerticalItems.Remove(FoundElement);
                                }

                                // The position is read before Remove so the next selection can be
                                // chosen from the old position. For example, with 4 elements and
                                // index 1 deleted, the element that moves into index 1 is
                                // selected. With index 3 deleted, Index equals the new Count of 3,
                                // so the last element is selected. An index of -1 selects the
                                // first element, or null if the list is empty.
                                int Index = SelectedIndex;
                                PrintElements.Remove(SelectedPrintElement);

                                if (Index < PrintElements.Count && Index >= 0)
                                {
                                    SelectedPrintElement = PrintElements[Index];
                                }
                                else if(Index >= 0)
                                {                                    
                                    SelectedPrintElement = PrintElements.LastOrDefault();
                                }
                                else
                                {
                                    SelectedPrintElement = PrintElements.FirstOrDefault();
                                }
                            }
                        },
                        () => { return SelectedPrintElement != null; }
                    ));
            }
        }

        /// <summary>
        /// Holds the paste command that adds a fresh CopyItem of the clipboard element.
        /// </summary>
        RelayCommand _PasteItemCommand;
        public RelayCommand PasteItemCommand
        {
            get
            {
                // ClipboardItem holds a reference to the copied element, not a copy. Each paste
                // therefore copies its state at paste time, and repeated pastes create separate
                // elements through the base AddItem.
                return _PasteItemCommand ?? (_PasteItemCommand = new RelayCommand(
                        () => { if (ClipboardItem != null) { AddItem(ClipboardItem.CopyItem()); } },
                        () => { return ClipboardItem != null; }
                    ));
            }
        }

        RelayCommand _CopyItemCommand;
        public RelayCommand CopyItemCommand
        {
            get
            {
                return _CopyItemCommand ?? (_CopyItemCommand = new RelayCommand(
                        () => { if (SelectedPrintElement != null) { ClipboardItem = SelectedPrintElement; } },
                        () => { return SelectedPrintElement != null; }
                    ));
            }
        }

        /// <summary>
        /// Always enabled, even when no layout is selected.
        /// </summary>
        RelayCommand _ExportLayoutCommand;
        public RelayCommand ExportLayoutCommand
        {
            get
            {
                return _ExportLayoutCommand ?? (_ExportLayoutCommand = new RelayCommand(ExportLayout, () => { return true; }));
            }
        }

        /// <summary>
        /// Asks for a template name and then a .lxc path. Cancelling either dialog ends the export
        /// without writing anything. Only the current page container is written, not the whole
        /// layout. Any exception during writing is shown in an error box instead of being thrown.
        /// </summary>
        private void ExportLayout()
        {
            string output;
            if (LxApp.Instance.UserInteraction.ShowInputBox(null, out output, "Layoutname", "Name:", "Name für die Vorlage"))
            {
                string filename = null;
                if (IOHelper.ShowSaveFileDialog(ref filename, "Garnodex Container (*.lxc)|*.lxc", null, null, null) == true)
                {
                    try
                    {
                        // The serializer is built for LayoutItemContainer, so the file holds a
                        // single container graph.
                        DataContractSerializer mySerializer = new DataContractSerializer(typeof(LayoutItemContainer));
                        // FileMode.Create replaces any file already at the chosen path.
                        using (FileStream myFileStream = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite))
                        {
							// The export goes into a new container, so the new Id and the entered
							// name never change the container being edited.
							LayoutItemContainer NewContainer = new LayoutItemContainer();
							Container.CopyTo(NewContainer);
							NewContainer.Id = Guid.NewGuid();
							NewContainer.Name = output;
							// The XML is written in the binary dictionary format, and
							// OmitDuplicates drops repeated namespace declarations.
							var writer = System.Xml.XmlWriter.Create(System.Xml.XmlDictionaryWriter.CreateBinaryWriter(myFileStream), new System.Xml.XmlWriterSettings  { NamespaceHandling = System.Xml.NamespaceHandling.OmitDuplicates } );
							mySerializer.WriteObject(writer, NewContainer);
							// Flushing before the using block disposes the stream makes sure the
							// buffered XML reaches the file.
							writer.Flush();
                            myFileStream.Flush();
                        }
                    }
                    catch (Exception ex)
                    {
                        LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected layout from the object store by Id after a Yes in the confirmation.
        /// </summary>
        RelayCommand _DeleteLayoutCommand;
        public RelayCommand DeleteLayoutCommand
        {
            get
            {
                return _DeleteLayoutCommand ?? (_DeleteLayoutCommand = new RelayCommand(
                        () =>
                        {
                            string ObjectName = ControlResource.EmptyName;
                            if (SelectedLayout != null && !string.IsNullOrWhiteSpace(SelectedLayout.Name))
                            {
                                ObjectName = SelectedLayout.Name;
                            }

                            if (LxApp.Instance.UserInteraction.ShowMessageBox(
                                string.Format(ControlResource.MessageDeleteP2, ControlResource.Layout, ObjectName),
                                ControlResource.DeleteCaption,
                                MessageBoxButton.YesNo,
                                LxMessageBoxImage.Question) == MessageBoxResult.Yes)
                                {
                                    LxApp.Instance.ObjectAccess.DeleteObject(SelectedLayout.Layout.Id);
                                    // The list is reloaded from the store, so the deleted layout
                                    // drops out. The following assignment goes through the
                                    // SelectedLayout setter, which refills or clears the page
                                    // lists.
                                    RefreshLayouts();
                                    if (Layouts.Count > 0)
                                    {
                                        SelectedLayout = Layouts.FirstOrDefault();
                                    }
                                    else
                                    {
                                        SelectedLayout = null;
                                    }
                                }
                        },
                        () => { return SelectedLayout != null; }
                    ));
            }
        }

        /// <summary>
        /// Created lazily and filled only by RefreshLayouts, which clears it first.
        /// </summary>
        ObservableCollection<LayoutContainerHelper> _Layouts;
        public ObservableCollection<LayoutContainerHelper> Layouts
        {
            get
            {
                if (_Layouts == null)
                {
                    _Layouts = new ObservableCollection<LayoutContainerHelper>();
                }
                return _Layouts;
            }
        }

        LayoutContainerHelper _SelectedLayout;
        /// <summary>
        /// Each new selection switches the editor back to the regular page.
        /// </summary>
        public LayoutContainerHelper SelectedLayout
        {
            get
            {
                return _SelectedLayout;
            }
            set
            {                
                _SelectedLayout = value;
                OnPropertyChanged("SelectedLayout");

                // If another page was active, setting RegularPageSelected reloads the lists
                // through RefreshButtons. Otherwise UpdateSelectedLayout is called directly, so
                // the lists are reloaded once in either case.
                if(RegularPageSelected == false)
                {
                    RegularPageSelected = true;
                }
                else
                {
                    UpdateSelectedLayout();
                }                

                // These three commands can execute only with a layout selected, so their buttons
                // are refreshed here.
                AddItemCommand.RaiseCanExecuteChanged();
                SaveCommand.RaiseCanExecuteChanged();
                DeleteLayoutCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Holds the element set by the copy command. Its setter refreshes whether paste is
        /// enabled.
        /// </summary>
        PrintElement _ClipboardItem;
        public PrintElement ClipboardItem
        {
            get
            {
                return _ClipboardItem;
            }
            set
            {
                _ClipboardItem = value;
                OnPropertyChanged("ClipboardItem");
                PasteItemCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Returns the current user's IsSystem flag and checks nothing else.
        /// </summary>
        public bool DebugOrSystemMode
        {
            get
            {
                if(LxApp.Instance.UsersAndRights.CurrentUser.IsSystem)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Set by UpdateSelectedLayout to whether a layout is selected.
        /// </summary>
        bool _LayoutSelected;
        public bool LayoutSelected
        {
            get
            {
                return _LayoutSelected;
            }
            set
            {
                _LayoutSelected = value;
                OnPropertyChanged("LayoutSelected");
            }
        }

        /// <summary>
        /// Copies into outputlist, in order, only the elements that have a Control whose
        /// BaseControl is true. Every other element is also removed from inputlist, so this changes
        /// the layout's own container. That removal keeps PrintElements index-aligned with
        /// Container.VerticalItems, which the move methods rely on.
        /// </summary>
        void FillList(IList<PrintElement> inputlist, IList<PrintElement> outputlist)
        {
            // outputlist is replaced, not merged.
            outputlist.Clear();

            var IDelete = new List<PrintElement>();
            foreach (var Items in inputlist)
            {
                if (Items.Control != null && Items.Control.BaseControl == true)
                {
                    outputlist.Add(Items);
                }
                else
                {
                    // Rejected elements are gathered first and removed after the loop, so
                    // inputlist is not changed while it is being enumerated.
                    IDelete.Add(Items);
                }
            }

            if (IDelete.Count > 0)
            {
                foreach (var DeleteItem in IDelete)
                {
                    inputlist.Remove(DeleteItem);
                }
            }
        }

        /// <summary>
        /// Reloads every view list from the selected layout. With no layout selected, it clears all
        /// of them instead.
        /// </summary>
        void UpdateSelectedLayout()
        {
            if (SelectedLayout != null)
            {
                LayoutSelected = true;
                Title = string.Format(Garnodex.Controls.Resources.ControlResource.EditLetterPaperP1, SelectedLayout.Name);

                // Container picks the page whose flag is set, so PrintElements shows only that
                // page. The five page lists below are filled regardless of which page is active.
                FillList(Container.VerticalItems, PrintElements);

                FillList(SelectedLayout.Layout.CoverPage.SubObject.VerticalItems, CoverPage);
                FillList(SelectedLayout.Layout.FirstPage.SubObject.VerticalItems, FirstPage);
                FillList(SelectedLayout.Layout.RegularPage.SubObject.VerticalItems, RegularPage);
                FillList(SelectedLayout.Layout.LastPage.SubObject.VerticalItems, LastPage);
                FillList(SelectedLayout.Layout.BackPage.SubObject.VerticalItems, BackPage);


                // The first element is selected only when the page has elements.
                if (PrintElements.Count > 0)
                {
                    SelectedPrintElement = PrintElements.FirstOrDefault();
                }
            }
            else
            {
                LayoutSelected = false;

                CoverPage.Clear();
                FirstPage.Clear();
                RegularPage.Clear();
                LastPage.Clear();
                BackPage.Clear();

                PrintElements.Clear();
            }
        }

        /// <summary>
        /// Delete and Copy both depend on SelectedPrintElement, so their enabled state is refreshed
        /// after the base has updated the selection.
        /// </summary>
        protected override void UpdateSelectedPrintElement()
        {
            base.UpdateSelectedPrintElement();

            DeleteCommand.RaiseCanExecuteChanged();
            CopyItemCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Rebuilds Layouts from the store with every layout whose state is Active. If the
        /// application or its ObjectAccess is null, the list stays empty.
        /// </summary>
        void RefreshLayouts()
        {
            Layouts.Clear();
            var IDList = LxApp.Instance?.ObjectAccess?.GetIdList<Layout>(null, a => a.ObjectState == ObjectState.Active);
            if (IDList != null)
            {
                foreach (var ID in IDList)
                {
                    var Layout = LxApp.Instance.ObjectAccess.GetObject<Layout>(ID);
                    // Ids whose object cannot be loaded are skipped. Every wrapper that is added
                    // is marked Editable.
                    if (Layout != null)
                    {
                        Layouts.Add(new LayoutContainerHelper { Layout = Layout, Editable = true });
                    }
                }
            }
        }

        /// <summary>
        /// Appends a CopyItem copy of each element, so the new layout never shares element
        /// instances with its template. Items already in output are kept.
        /// </summary>
        static void CopyToLayout(LxCollection<PrintElement> input, LxCollection<PrintElement> output)
        {
            foreach(var LItem in input)
            {
                output.Add(LItem.CopyItem());
            }            
        }


        /// <summary>
        /// Works in two passes. First, every active layout is checked, and the method stops at the
        /// first one locked by another session, returning false without locking anything. Only if
        /// none is locked elsewhere are all of them locked. For example, with three layouts where
        /// the second is locked elsewhere, the result is false and none gets locked. With no active
        /// layouts, the result is true.
        /// </summary>
        public static bool LockDesigner()
        {
            bool rv = true;
            var LayoutList = LxApp.Instance.ObjectAccess.GetIdList<Layout>(null, a => a.ObjectState == ObjectState.Active);
            var FoundLayouts = new List<Layout>();
            
            foreach (var LayoutItem in LayoutList)
            {
                var a = LxApp.Instance.ObjectAccess.GetObject<Layout>(LayoutItem);
                if (LxUiMethods.IsObjectLockedByOtherSession(a, false))
                {
                    rv = false;
                    break;
                }
                else
                {
                    FoundLayouts.Add(a);
                }
            }

            if (rv == false)
            {
                return rv;
            }

            // Locks only the layouts loaded in the first pass.
            foreach (var LayoutItem in FoundLayouts)
            {
                LxUiMethods.LockObject(LayoutItem, true);
            }

            return rv;
        }

        /// <summary>
        /// Reloads the ids of the active layouts and unlocks each one, without checking whether
        /// this session locked it.
        /// </summary>
        public static void UnlockDesigner()
        {
			var LayoutList = LxApp.Instance.ObjectAccess.GetIdList<Layout>(null, a => a.ObjectState == ObjectState.Active);
			foreach (var LayoutItem in LayoutList)
			{
				var a = LxApp.Instance.ObjectAccess.GetObject<Layout>(LayoutItem);
				LxUiMethods.UnlockObject(a, true);
			}
		}


		/// <summary>
		/// Shows the template chooser and then the name dialog. If either is cancelled, the result
		/// is false and layout is null. Otherwise a new layout is created with copies of the
		/// template's five page contents and four page-active flags, committed, and returned.
		/// </summary>
		public static bool CreateLayout(out Layout layout)
        {
            layout = null;
            var Dialog = StandardDialogVm.CreateDialog(typeof(LayoutChooserDialog), typeof(LayoutChooserDialogVm));
            
            if(Dialog.ShowDialog() == true)
            {
                var ChooserVm = Dialog.PageVm as LayoutChooserDialogVm;

                var Dialog2 = StandardDialogVm.CreateDialog(typeof(LayoutNameDialog), typeof(LayoutNameDialogVm));
                var NameVm = Dialog2.PageVm as LayoutNameDialogVm;
                string Name = ChooserVm.SelectedLayout.Name;
                // Counts non-deleted layouts that already use the template's name.
                int Count = LxApp.Instance.ObjectAccess.GetCount<Layout>(a => a.ObjectName == Name && a.ObjectState != ObjectState.Deleted);
                int i = 0;
                // A number is appended and raised until no non-deleted layout uses the name. For
                // example, if "Standard" and "Standard 1" exist, i ends at 2 and "Standard 2" is
                // proposed. If the plain name is free, it is proposed unchanged.
                while (Count > 0)
                {
                    i++;
                    string TempName = String.Format("{0} {1}", Name, i);
                    Count = LxApp.Instance.ObjectAccess.GetCount<Layout>(a => a.ObjectName == TempName && a.ObjectState != ObjectState.Deleted);
                }
                NameVm.LayoutName = i > 0 ? String.Format("{0} {1}", Name, i) : Name;

                if (Dialog2.ShowDialog() == true)
                {
                    var NewLayout = LxApp.Instance.ObjectAccess.NewObject<Layout>();

                    CopyToLayout(ChooserVm.SelectedLayout.Layout.CoverPage.SubObject.VerticalItems, NewLayout.CoverPage.SubObject.VerticalItems);
                    CopyToLayout(ChooserVm.SelectedLayout.Layout.FirstPage.SubObject.VerticalItems, NewLayout.FirstPage.SubObject.VerticalItems);
                    CopyToLayout(ChooserVm.SelectedLayout.Layout.RegularPage.SubObject.VerticalItems, NewLayout.RegularPage.SubObject.VerticalItems);
                    CopyToLayout(ChooserVm.SelectedLayout.Layout.LastPage.SubObject.VerticalItems, NewLayout.LastPage.SubObject.VerticalItems);
                    CopyToLayout(ChooserVm.SelectedLayout.Layout.BackPage.SubObject.VerticalItems, NewLayout.BackPage.SubObject.VerticalItems);

                    // The regular page has no active flag here, so only these four are copied.
                    NewLayout.IsCoverPageActive = ChooserVm.SelectedLayout.Layout.IsCoverPageActive;
                    NewLayout.IsFirstPageActive = ChooserVm.SelectedLayout.Layout.IsFirstPageActive;
                    NewLayout.IsLastPageActive = ChooserVm.SelectedLayout.Layout.IsLastPageActive;
                    NewLayout.IsBackPageActive = ChooserVm.SelectedLayout.Layout.IsBackPageActive;

                    // The name from the dialog is used as it was entered.
                    NewLayout.ObjectName = NameVm.LayoutName;
                    LxApp.Instance.ObjectAccess.Commit(NewLayout);

                    layout = NewLayout;

                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Override functions

        /// <summary>
        /// Delete runs DeleteCommand whenever it can execute. C and V act only while either Ctrl
        /// key is still held as the key comes up, which gives Ctrl+C and Ctrl+V. handled becomes
        /// true only when a command actually ran. Every branch returns true.
        /// </summary>
        public override bool OnKeyUp(Key key, out bool handled)
        {
            handled = false;
            if (key == Key.Delete)
            {
                if (DeleteCommand.CanExecute(null))
                {
                    handled = true;
                    DeleteCommand.Execute(null);
                }
                return true;
            }
            else if(key == Key.C)
            {
                if (Keyboard.IsKeyDown(Key.RightCtrl) || Keyboard.IsKeyDown(Key.LeftCtrl))
                {
                    if (CopyItemCommand.CanExecute(null))
                    {
                        handled = true;
                        CopyItemCommand.Execute(null);
                    }
                }
            }
            else if(key == Key.V)
            {
                if (Keyboard.IsKeyDown(Key.RightCtrl) || Keyboard.IsKeyDown(Key.LeftCtrl))
                {
                    if (PasteItemCommand.CanExecute(null))
                    {
                        handled = true;
                        PasteItemCommand.Execute(null);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Fixed height of 800 reported to the base.
        /// </summary>
        public override double PreferredHeight
        {
            get
            {
                return 800;
            }
        }

        /// <summary>
        /// Fixed width of 900 reported to the base.
        /// </summary>
        public override double PreferredWidth
        {
            get
            {
                return 900;
            }
        }

        /// <summary>
        /// Decides between commit and rollback when the designer closes. With no selected layout,
        /// neither happens.
        /// </summary>
        public override void Close(DialogViewModelBase.ClosingOption closingOption)
        {
            bool DoClose = false;
            bool IsTouched = false;

            if (SelectedLayout == null || SelectedLayout.Layout == null)
            {
                return;
            }

            // Asks the store whether the layout has unsaved changes.
            IsTouched = LxApp.Instance.ObjectAccess.Touched(SelectedLayout.Layout);

            switch (closingOption)
            {
                case ClosingOption.Normal:
                    // A normal close with changes asks the user, and only Yes leads to a commit.
                    if (IsTouched)
                    {
                        if (LxApp.Instance.UserInteraction.ShowMessageBox(
                                ControlResource.SaveMessage,
                                ControlResource.CloseCaption,
                                MessageBoxButton.YesNo,
                                LxMessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            DoClose = true;
                        }
                    }
                    break;

                case ClosingOption.SaveAndClose:
                    DoClose = true;
                    break;
            }

            // Commits only when closing was agreed and there are changes. Every other case rolls
            // back, including a No answer, a layout without changes, and closing options other
            // than Normal and SaveAndClose.
            if (DoClose == true && IsTouched == true)
            {
                LxApp.Instance.ObjectAccess.Commit(SelectedLayout.Layout);
            }
            else
            {
                LxApp.Instance.ObjectAccess.Rollback(SelectedLayout.Layout);
            }
        }
        #endregion

        #region Overriden CommandImpl

        /// <summary>
        /// Moves the selected element one position later, to the next higher index. Both
        /// collections are moved with the same indices, which holds only while PrintElements
        /// mirrors the order of Container.VerticalItems. For example, with 4 elements, index 1
        /// moves to 2, and index 3 stays because 4 &lt; 4 is false.
        /// </summary>
        protected override void ExecuteMoveUpCommand()
        {
            if (SelectedIndex >= 0 && SelectedIndex + 1 < PrintElements.Count)
            {
                // The index is kept before the first Move so the container gets the same source
                // position.
                int OldIndex = SelectedIndex;
                PrintElements.Move(SelectedIndex, SelectedIndex + 1);
                Container.VerticalItems.Move(OldIndex, OldIndex + 1);
            }
            RefreshMoveCommands();
        }

        /// <summary>
        /// Moves the selected element one position earlier. Index 0 and an unselected -1 leave both
        /// collections unchanged.
        /// </summary>
        protected override void ExecuteMoveDownCommand()
        {
            if (SelectedIndex > 0)
            {
                int OldIndex = SelectedIndex;
                PrintElements.Move(SelectedIndex, SelectedIndex - 1);
                Container.VerticalItems.Move(OldIndex, OldIndex - 1);
            }
            RefreshMoveCommands();
        }

        /// <summary>
        /// Moves the selected element to the last index. For example, with 5 elements, index 1 goes
        /// to 4. If the element is already last, nothing moves.
        /// </summary>
        protected override void ExecuteMoveTopCommand()
        {
            if (SelectedIndex >= 0 && SelectedIndex + 1 < PrintElements.Count)
            {
                int OldIndex = SelectedIndex;
                PrintElements.Move(SelectedIndex, PrintElements.Count - 1);
                Container.VerticalItems.Move(OldIndex, Container.VerticalItems.Count - 1);
            }
            RefreshMoveCommands();
        }

        /// <summary>
        /// Moves the selected element to index 0. Nothing happens if it is already first or nothing
        /// is selected.
        /// </summary>
        protected override void ExecuteMoveBottomCommand()
        {
            if (SelectedIndex > 0)
            {
                int OldIndex = SelectedIndex;
                PrintElements.Move(SelectedIndex, 0);
                Container.VerticalItems.Move(OldIndex, 0);
            }
            RefreshMoveCommands();
        }

        /// <summary>
        /// Adding needs a selected layout, because Container reads from it.
        /// </summary>
        protected override bool CanAddItem()
        {
            return SelectedLayout != null;
        }

        /// <summary>
        /// New elements go into the container of the active page, so they are stored in that page
        /// of the layout.
        /// </summary>
        protected override void AddToObjectCollection(PrintElement element)
        {
            Container.VerticalItems.Add(element);
        }
        #endregion

        #region Implementation Properties

        /// <summary>
        /// Returns the SubObject of the first page whose flag is set, checked in the order cover,
        /// first, regular, last, back. If no flag is set, it returns null. It reads
        /// SelectedLayout.Layout without a null check, so callers need a selected layout.
        /// </summary>
        LayoutItemContainer Container
        {
            get
            {
                if (CoverPageSelected) { return SelectedLayout.Layout.CoverPage.SubObject; }
                if (FirstPageSelected) { return SelectedLayout.Layout.FirstPage.SubObject; }
                if (RegularPageSelected) { return SelectedLayout.Layout.RegularPage.SubObject; }
                if (LastPageSelected) { return SelectedLayout.Layout.LastPage.SubObject; }
                if (BackPageSelected) { return SelectedLayout.Layout.BackPage.SubObject; }
                return null;
            }
        }
        #endregion

        #region Property override

        bool _CoverPageSelected;
        /// <summary>
        /// Assigning either true or false makes the cover page the only selected page, because
        /// RefreshButtons sets the named page true and clears the others.
        /// </summary>
        public bool CoverPageSelected
        {
            get
            {
                return _CoverPageSelected;
            }
            set
            {
                _CoverPageSelected = value;
                RefreshButtons(SelectionChanged.Cover);
            }
        }

        /// <summary>
        /// Names the page whose flag was just assigned, so RefreshButtons knows which one to keep
        /// set.
        /// </summary>
        internal enum SelectionChanged
        {
            Cover,
            First,
            Regular,
            Last,
            Back
        }

        bool _FirstPageSelected;
        /// <summary>
        /// Like the cover flag, any assignment selects the first page and reloads the lists.
        /// </summary>
        public bool FirstPageSelected
        {
            get
            {
                return _FirstPageSelected;
            }
            set
            {
                _FirstPageSelected = value;
                RefreshButtons(SelectionChanged.First);
            }
        }

        bool _RegularPageSelected;
        /// <summary>
        /// Any assignment selects the regular page. The SelectedLayout setter depends on this to
        /// reload the lists.
        /// </summary>
        public bool RegularPageSelected
        {
            get
            {
                return _RegularPageSelected;
            }
            set
            {
                _RegularPageSelected = value;
                RefreshButtons(SelectionChanged.Regular);
            }
        }

        bool _LastPageSelected;
        /// <summary>
        /// Any assignment selects the last page and reloads the lists.
        /// </summary>
        public bool LastPageSelected
        {
            get
            {
                return _LastPageSelected;
            }
            set
            {
                _LastPageSelected = value;
                RefreshButtons(SelectionChanged.Last);
            }
        }

        bool _BackPageSelected;
        /// <summary>
        /// Any assignment selects the back page and reloads the lists.
        /// </summary>
        public bool BackPageSelected
        {
            get
            {
                return _BackPageSelected;
            }
            set
            {
                _BackPageSelected = value;
                RefreshButtons(SelectionChanged.Back);
            }
        }

        /// <summary>
        /// Keeps exactly one page flag true.
        /// </summary>
        void RefreshButtons(SelectionChanged changed)
        {
            // The backing fields are written directly, so the setters are not re-entered and
            // RefreshButtons does not recurse.
            _FirstPageSelected = _RegularPageSelected = _LastPageSelected = _BackPageSelected = _CoverPageSelected = false;
            switch (changed)
            {
                case SelectionChanged.Cover:
                    _CoverPageSelected = true;
                    break;

                case SelectionChanged.First:
                    _FirstPageSelected = true;
                    break;

                case SelectionChanged.Regular:
                    _RegularPageSelected = true;
                    break;

                case SelectionChanged.Last:
                    _LastPageSelected = true;
                    break;

                case SelectionChanged.Back:
                    _BackPageSelected = true;
                    break;
            }
            // The lists are reloaded before notifying, so the views see the new page contents. All
            // five flags are then announced because any of them may have changed.
            UpdateSelectedLayout();
            OnPropertyChanged("BackPageSelected");
            OnPropertyChanged("LastPageSelected");
            OnPropertyChanged("CoverPageSelected");
            OnPropertyChanged("RegularPageSelected");
            OnPropertyChanged("FirstPageSelected");
        }
        #endregion

        #region CTOR
        /// <summary>
        /// The regular page is set through its field so no reload runs before the layouts are
        /// loaded. The title shows a placeholder until a layout is chosen.
        /// </summary>
        public LxPaperDesignerVm() : base(true)
        {
            _RegularPageSelected = true;
            Title = string.Format(Garnodex.Controls.Resources.ControlResource.EditLetterPaperP1, "Keine Wahl");
            

            RefreshLayouts();

            // With no active layouts, the create flow starts at once. That flow opens the chooser
            // and name dialogs, and either can be cancelled.
            if(Layouts.Count == 0)
            {
                if(NewLayoutCommand.CanExecute(null))
                {
                    NewLayoutCommand.Execute(null);
                }                
            }

            // The first layout is selected, or null if there are none. This runs the setter's
            // reload and command refresh.
            SelectedLayout = Layouts.FirstOrDefault();            
        }
        #endregion

        #region ListProperties
		/// <summary>
		/// Holds the back page's base-control elements. It is created lazily and refilled by
		/// UpdateSelectedLayout.
		/// </summary>
		ObservableCollection<PrintElement> _BackPage;
        public ObservableCollection<PrintElement> BackPage
        {
            get
            {
                if (_BackPage == null)
                {
                    _BackPage = new ObservableCollection<PrintElement>();
                }
                return _BackPage;
            }
        }

		/// <summary>
		/// Holds the last page's base-control elements, refilled by UpdateSelectedLayout.
		/// </summary>
		ObservableCollection<PrintElement> _LastPage;
		public ObservableCollection<PrintElement> LastPage
		{
			get
			{
				if (_LastPage == null)
				{
					_LastPage = new ObservableCollection<PrintElement>();
				}
				return _LastPage;
			}
		}

		/// <summary>
		/// Holds the regular page's base-control elements, refilled by UpdateSelectedLayout.
		/// </summary>
		ObservableCollection<PrintElement> _RegularPage;
		public ObservableCollection<PrintElement> RegularPage
		{
			get
			{
				if (_RegularPage == null)
				{
					_RegularPage = new ObservableCollection<PrintElement>();
				}
				return _RegularPage;
			}
		}

		/// <summary>
		/// Holds the first page's base-control elements, refilled by UpdateSelectedLayout.
		/// </summary>
		ObservableCollection<PrintElement> _FirstPage;
		public ObservableCollection<PrintElement> FirstPage
		{
			get
			{
				if (_FirstPage == null)
				{
					_FirstPage = new ObservableCollection<PrintElement>();
				}
				return _FirstPage;
			}
		}

		/// <summary>
		/// Holds the cover page's base-control elements, refilled by UpdateSelectedLayout.
		/// </summary>
		ObservableCollection<PrintElement> _CoverPage;
		public ObservableCollection<PrintElement> CoverPage
		{
			get
			{
				if (_CoverPage == null)
				{
					_CoverPage = new ObservableCollection<PrintElement>();
				}
				return _CoverPage;
			}
		}
		#endregion

		/// <summary>
		/// Wraps one Layout for the layout list. It exposes the name, a rename command, and a
		/// preview list of the regular page's elements.
		/// </summary>
		public class LayoutContainerHelper : ViewModelBase
        {
            Layout _Layout;
            public Layout Layout
            {
                get
                {
                    return _Layout;
                }
                set
                {
                    _Layout = value;

                    // Items is a snapshot taken only when Layout is assigned. Later edits to the
                    // regular page are not reflected until Layout is set again.
                    Items.Clear();

                    // The preview stays empty for a null layout or when RegularPage reports Null.
                    if (_Layout != null && !_Layout.RegularPage.Null)
                    {
                        foreach (var Item in _Layout.RegularPage.SubObject.VerticalItems)
                        {
                            Items.Add(Item);
                        }
                    }

                    OnPropertyChanged("Layout");
                }
            }

            bool _Editable;
            public bool Editable
            {
                get
                {
                    return _Editable;
                }
                set
                {
                    _Editable = value;
                    OnPropertyChanged("Editable");
                }
            }

            RelayCommand _EditNameCommand;
            public RelayCommand EditNameCommand
            {
                get
                {
                    // Opens the name dialog in rename mode, filled with the current name. On OK,
                    // the new name is set and the layout is committed right away. Name is then
                    // announced because it is read from Layout.ObjectName.
                    return _EditNameCommand ?? (_EditNameCommand = new RelayCommand(
                            () =>
                            {
                                var Dialog = StandardDialogVm.CreateDialog(typeof(LayoutNameDialog), typeof(LayoutNameDialogVm));
                                var Vm = Dialog.PageVm as LayoutNameDialogVm;

                                Vm.Title = Garnodex.Controls.Resources.ControlResource.RenameLetterPaperCaption;
                                Vm.Rename = true;

                                Vm.LayoutName = Layout.ObjectName;

                                if(Dialog.ShowDialog() == true)
                                {                                    
                                    Layout.ObjectName = Vm.LayoutName;
                                    LxApp.Instance.ObjectAccess.Commit(Layout);
                                    OnPropertyChanged("Name");
                                }
                            },
                            () =>
                            {
                                return true;
                            }
                        ));
                }
            }

            /// <summary>
            /// Read through to the layout's ObjectName. It is null when no layout is set.
            /// </summary>
            public string Name
            {
                get
                {
                    return Layout?.ObjectName;
                }
            }            

            /// <summary>
            /// Created lazily and filled only by the Layout setter.
            /// </summary>
            ObservableCollection<PrintElement> _Items;
            public ObservableCollection<PrintElement> Items
            {
                get
                {
                    if (_Items == null)
                    {
                        _Items = new ObservableCollection<PrintElement>();
                    }
                    return _Items;
                }
            }
        }        

        #region Aktionen

        /// <summary>
        /// Always enabled. After a layout is created, the list is reloaded and the entry with the
        /// new Id is selected. If that entry is not found among the active layouts, the selection
        /// is left unchanged.
        /// </summary>
        RelayCommand _NewLayoutCommand;
        public RelayCommand NewLayoutCommand
        {
            get
            {
                return _NewLayoutCommand ?? (_NewLayoutCommand = new RelayCommand(
                        () =>
                        {
                            Layout NewLayout = null;
                            if (CreateLayout(out NewLayout) == true)
                            {
                                RefreshLayouts();
                                {
                                    var FoundItem = Layouts.Where(a => a.Layout.Id == NewLayout.Id)?.FirstOrDefault();
                                    if (FoundItem != null)
                                    {
                                        SelectedLayout = FoundItem;
                                    }
                                }                                
                            }

                        },
                        () =>
                        {
                            return true;
                        }
                    ));
            }
        }

        #endregion
    }
}
