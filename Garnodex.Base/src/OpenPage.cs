/*
 * Holds the view-model state of one open page: the view element, the object it was opened for, and
 * the Work and Back toolbar menus. RefreshWorkMenu and RefreshBackMenu rebuild those menus from
 * WorkMenuCommand lists that subclasses fill through virtual hooks. They also register each
 * command's key gesture on the window that hosts the view. Both first call RemoveInputBindings,
 * which finds old bindings through the commands of the current menu items, so it must run before
 * the items are cleared. The Back menu is driven by BackTo entries carrying a Level; executing an
 * entry removes it and every entry at or above its level, then navigates.
 */
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using System.Windows.Input;
using System.Windows.Controls;
using Garnodex.Infrastructure;
using System.Globalization;

namespace Garnodex.Base
{
    /// <summary>
    /// Subclasses customize behaviour through virtual hooks such as DoUpdate, GetWorkCommands,
    /// GetBackToCommands, CanExecuteCommand and GetAdditionalBackToInfo. The base versions do
    /// nothing or return true, false or null.
    /// </summary>
    public class OpenPage : ViewModelBase, IOpenPage
    {
        private bool _IsSelected;
        private string _Name;
        private Uri _Image;
        private string _Hint;
        private FrameworkElement _View;
        private object _InitializationObject;
        private ObservableCollection<MenuItem> _BackMenuItems;
        private bool _ShowBackButton;
        private bool _ShowBackDropdownButton;
        private ICommand _BackCommand;
        private object _CommandParameter;
        private string _BackCaption;
        private ObservableCollection<MenuItem> _WorkMenuItems;
        private bool _ShowWork;
        private bool _WorkMenuEnabled;
        private RelayCommand<BackToInfo> _GotoBackToCommand;
        private List<BackToInfo> _BackTo;

        #region Construction
        /// <summary>
        /// Both arguments are required; a null for either throws NullReferenceException, which is
        /// what lets PageContains call InitializationObject.Equals without a null check.
        /// </summary>
        public OpenPage(FrameworkElement page, object initializationObject)
        {
            if (page == null || initializationObject == null) // initializationObject can be other classes
            {
                throw new NullReferenceException();
            }

            _View = page;
            _InitializationObject = initializationObject;
        }
        #endregion //Construction


        #region Properties

        #region IsSelected
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="OpenPage"/> is selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                _IsSelected = value;
                OnPropertyChanged();
            }
        }
        #endregion //IsSelected

        #region Name
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                OnPropertyChanged();
            }
        }
        #endregion //Name

        #region Image
        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        /// <value>
        /// The image.
        /// </value>
        public Uri Image
        {
            get { return _Image; }
            set
            {
                _Image = value;
                OnPropertyChanged();
            }
        }
        #endregion //Image

        #region Hint
        /// <summary>
        /// Gets or sets the hint.
        /// </summary>
        /// <value>
        /// The hint.
        /// </value>
        public string Hint
        {
            get { return _Hint; }
            set
            {
                _Hint = value;
                OnPropertyChanged();
            }
        }
        #endregion //Hint

        #region View
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>
        /// The view.
        /// </value>
        public FrameworkElement View
        {
            get { return _View; }
            set
            {
                _View = value;
                OnPropertyChanged();
            }
        }
        #endregion //View

        #region InitializationObject
        /// <summary>
        /// Gets the initialization object.
        /// </summary>
        /// <value>
        /// The initialization object.
        /// </value>
        public object InitializationObject
        {
            get
            {
                return _InitializationObject;
            }
        }
        #endregion //InitializationObject

        #region LayoutInformation
        /// <summary>
        /// Base pages report no layout information; the property below calls this on every read and
        /// caches nothing.
        /// </summary>
        protected virtual ILayoutInformation GetLayoutInformation()
        {
            return null;
        }

        public ILayoutInformation LayoutInformation
        {
            get { return GetLayoutInformation(); }
        }
        #endregion //LayoutInformation
        #endregion //Properties

        #region Methods

        #region Update
        protected virtual void DoUpdate()
        {

        }

        /// <summary>
        /// Public entry that only forwards to the DoUpdate hook, so subclasses override DoUpdate
        /// rather than Update.
        /// </summary>
        public void Update()
        {
            DoUpdate();
        }
        #endregion //Update

        #region ClosePage
        /// <summary>
        /// Hook run by ClosePage after the HidePage notification has been broadcast.
        /// </summary>
        protected virtual void closePage()
        {

        }
        #endregion //ClosePage

        #region GetHighestBackToLevel
        /// <summary>
        /// Returns the highest level of BackToInfo entries
        /// </summary>
        /// <returns></returns>
        public int GetHighestBackToLevel()
        {
            // Uses the merged, de-duplicated list, so entries supplied by GetAdditionalBackToInfo
            // count as well. For levels 1, 3 and 2 the result is 3; an empty list yields 0.
            List<BackToInfo> infos = ListBackToDistinc().ToList();
            if (infos.Count > 0)
            {
                return infos.OrderByDescending(a => a.Level).FirstOrDefault().Level;
            }
            else
            {
                return 0;
            }
        }
        #endregion //GetHigestLevel

        #region PurgeBackToLevel
        /// <summary>
        /// Entfernt Einträge ab dem angegebenen Level
        /// </summary>
        /// <param name="levelToPurge"></param>
        public void PurgeBackToLevel(int levelToPurge)
        {
            // Iterates over a copy because removing from the list being enumerated would throw
            // InvalidOperationException. With levels 1, 2 and 3, purging level 2 leaves only the
            // level 1 entry.
            foreach (BackToInfo info in BackTo.ToList())
            {
                if (info.Level >= levelToPurge)
                {
                    BackTo.Remove(info);
                }
            }

            // Entries from the subclass source cannot be removed here directly, so each matching
            // one is handed to RemoveAdditionalBackTo; a null source is skipped.
            IEnumerable<BackToInfo> additionalInfos = GetAdditionalBackToInfo();
            if (additionalInfos != null)
            {
                foreach (BackToInfo info in additionalInfos.ToList())
                {
                    if (info.Level >= levelToPurge)
                    {
                        RemoveAdditionalBackTo(info);
                    }
                }
            }
        }
        #endregion //PurgeBackToLevel

        #region BackMenuItems
        /// <summary>
        /// Items for Back ToolbarButton
        /// </summary>
        public ObservableCollection<MenuItem> BackMenuItems
        {
            get
            {
                if (_BackMenuItems == null)
                {
                    _BackMenuItems = new ObservableCollection<MenuItem>();
                }

                return _BackMenuItems;
            }
        }
        #endregion //BackMenuItems


        #region WorkMenu
        /// <summary>
        /// Decides menu item visibility per command Id, independently of the command's own
        /// CanExecute; the base shows every item.
        /// </summary>
        protected virtual bool CanExecuteCommand(Guid commandId)
        {
            return true;
        }

        /// <summary>
        /// Re-evaluates visibility when a command signals CanExecuteChanged. Only WorkMenuItems are
        /// searched, and items are matched by reference to the command that raised the event.
        /// </summary>
        private void Command_CanExecuteChanged(object sender, EventArgs e)
        {
            foreach (MenuItem menuItem in WorkMenuItems)
            {
                if (menuItem.Command == sender)
                {
                    // Tag holds the command Id; a separator item has no Tag, so the cast yields
                    // null and the item is left alone.
                    Nullable<Guid> guid = menuItem.Tag as Nullable<Guid>;
                    if (guid.HasValue && guid.HasValue)
                    {
                        menuItem.Visibility = CanExecuteCommand(guid.Value) ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }
        }

        /// <summary>
        /// override if you want to show the Contents in the button for "Work"
        /// </summary>
        public virtual void GetWorkCommands(List<WorkMenuCommand> commands)
        {

        }
        #endregion //WorkMenu

        #region RefreshWorkMenu
        public void RefreshWorkMenu()
        {
            // first remove all MenuItems from the InputBindings
            RemoveInputBindings(WhichBindings.WorkMenu);
            // Clearing has to follow RemoveInputBindings, because that method locates the old key
            // bindings through the commands of these items.
            WorkMenuItems.Clear();
            // Null while the view is not hosted in a window; key gestures are then not bound, and
            // the menu items show no gesture text.
            UIElement window = CurrentWindow;
            List<WorkMenuCommand> commands = new List<WorkMenuCommand>();
            GetWorkCommands(commands);
            foreach (WorkMenuCommand c in commands)
            {
                if (c is WorkMenuSeparator)
                {
                    // A separator becomes a MenuItem whose header is a Separator, so it still
                    // counts toward ShowWork.
                    WorkMenuItems.Add(new MenuItem() { Header = new Separator() });
                }
                else
                {
                    MenuItem menuItem = new MenuItem();
                    menuItem.Header = c.Name;
                    menuItem.Tag = c.Id;
                    menuItem.Command = c.Command;
                    menuItem.CommandParameter = c.CommandParameter;
                    // Subscribing lets Command_CanExecuteChanged re-run CanExecuteCommand for this
                    // item's Id whenever the command reports a change.
                    menuItem.Command.CanExecuteChanged += Command_CanExecuteChanged;
                    bool ce = c.Command.CanExecute(c.CommandParameter);
                    menuItem.Visibility = CanExecuteCommand(c.Id) ? Visibility.Visible : Visibility.Collapsed;
                    if (c.Image != null)
                    {
                        Image image = new Image();
                        image.Source = c.Image;
                        menuItem.Icon = image;
                    }

                    if (c.KeyGesture != null && window != null)
                    {
                        // The binding carries the same parameter as the menu item, so the shortcut
                        // and a click execute the command with the same argument.
                        KeyBinding keyBinding = new KeyBinding(c.Command, c.KeyGesture);
                        keyBinding.CommandParameter = c.CommandParameter;
                        window.InputBindings.Add(keyBinding);
                        menuItem.InputGestureText = c.KeyGesture.GetDisplayStringForCulture(CultureInfo.CurrentUICulture);
                    }

                    WorkMenuItems.Add(menuItem);
                }
            }

            // True as soon as any item exists, separators included.
            ShowWork = WorkMenuItems.Count > 0;
        }
        #endregion //RefreshWorkMenu

        #region RefreshBackMenu
        /// <summary>
        /// Lets subclasses append further back targets after the ones built from BackTo; the
        /// combined count decides between a plain button and a dropdown.
        /// </summary>
        protected virtual void GetBackToCommands(IList<WorkMenuCommand> backToCommands)
        {

        }

        public void RefreshBackMenu()
        {
            // first remove all MenuItems from the InputBindings
            RemoveInputBindings(WhichBindings.BackMenu);
            BackMenuItems.Clear();
            bool showBackButton = false;
            bool showBackDropdownButton = false;
            ICommand backCommand = null;
            object commandParameter = null;
            string backCaption = null;
            UIElement window = CurrentWindow;
            List<WorkMenuCommand> commands = new List<WorkMenuCommand>();
            // Only the page's own BackTo entries are turned into commands here, not those from
            // GetAdditionalBackToInfo. Each uses GotoBackToCommand with the entry itself as
            // parameter.
            foreach (BackToInfo info in BackTo)
            {
                commands.Add(new WorkMenuCommand(info.Id, info.Caption, GotoBackToCommand, info, info.Icon, null, null));
            }

            GetBackToCommands(commands);
            // Exactly one target shows a single back button bound directly to that command; a
            // caption Start with a gesture displayed as Alt+Left becomes Start (Alt+Left). Two or
            // more targets fill the dropdown instead. None leaves both buttons hidden and
            // BackCommand null.
            if (commands.Count == 1)
            {
                WorkMenuCommand single = commands[0];
                showBackButton = true;
                backCommand = single.Command;
                commandParameter = single.CommandParameter;
                backCaption = single.Name;
                if (single.KeyGesture != null && window != null)
                {
                    KeyBinding keyBinding = new KeyBinding(single.Command, single.KeyGesture);
                    keyBinding.CommandParameter = single.CommandParameter;
                    window.InputBindings.Add(keyBinding);
                    backCaption = backCaption + " (" + single.KeyGesture.GetDisplayStringForCulture(CultureInfo.CurrentUICulture) + ")";
                }
            }
            else if (commands.Count > 1)
            {
                showBackDropdownButton = true;
                foreach (WorkMenuCommand c in commands)
                {
                    if (c is WorkMenuSeparator)
                    {
                        BackMenuItems.Add(new MenuItem() { Header = new Separator() });
                    }
                    else
                    {
                        MenuItem menuItem = new MenuItem();
                        menuItem.Header = c.Name;
                        menuItem.Tag = c.Id;
                        menuItem.Command = c.Command;
                        menuItem.CommandParameter = c.CommandParameter;
                        menuItem.Command.CanExecuteChanged += Command_CanExecuteChanged;
                        c.Command.CanExecute(c.CommandParameter);
                        menuItem.Visibility = CanExecuteCommand(c.Id) ? Visibility.Visible : Visibility.Collapsed;
                        if (c.Image != null)
                        {
                            Image image = new Image();
                            image.Source = c.Image;
                            menuItem.Icon = image;
                        }

                        if (c.KeyGesture != null && window != null)
                        {
                            KeyBinding keyBinding = new KeyBinding(c.Command, c.KeyGesture);
                            keyBinding.CommandParameter = c.CommandParameter;
                            window.InputBindings.Add(keyBinding);
                            menuItem.InputGestureText = c.KeyGesture.GetDisplayStringForCulture(CultureInfo.CurrentUICulture);
                        }

                        BackMenuItems.Add(menuItem);
                    }
                }
            }

            // Results are assigned once at the end, so each bound property raises a single change
            // notification per refresh.
            ShowBackButton = showBackButton;
            ShowBackDropdownButton = showBackDropdownButton;
            BackCommand = backCommand;
            BackCaption = backCaption;
            CommandParameter = commandParameter;
        }
        #endregion //RefreshBackMenu

        #region ShowBackButton

        /// <summary>
        /// Zeigt den Zurück-Button an
        /// </summary>
        public bool ShowBackButton
        {
            get { return _ShowBackButton; }
            set
            {
                _ShowBackButton = value;
                OnPropertyChanged();
                // ShowBackSeparator is derived from this property and ShowBackDropdownButton, so
                // it is announced whenever either one changes.
                OnPropertyChanged("ShowBackSeparator");
            }
        }

        #endregion //ShowBackButton

        #region ShowBackDropdownButton

        /// <summary>
        /// Zeigt Zurück-DropDown-Button an
        /// </summary>
        public bool ShowBackDropdownButton
        {
            get { return _ShowBackDropdownButton; }
            set
            {
                _ShowBackDropdownButton = value;
                OnPropertyChanged();
                OnPropertyChanged("ShowBackSeparator");
            }
        }
        #endregion //ShowBackDropdownButton

        #region ShowBackSeparator
        public bool ShowBackSeparator
        {
            get { return ShowBackButton || ShowBackDropdownButton; }
        }
        #endregion //ShowBackSeparator

        #region BackCommand

        /// <summary>
        /// Set by RefreshBackMenu only in the single-target case. RemoveInputBindings also uses it
        /// to drop that target's key binding, which has no menu item to be found through.
        /// </summary>
        public ICommand BackCommand
        {
            get { return _BackCommand; }
            set
            {
                _BackCommand = value;
                OnPropertyChanged();
            }
        }

        #endregion //BackCommand

        #region CommandParameter

        /// <summary>
        /// Parameter that the single back button passes along with BackCommand.
        /// </summary>
        public object CommandParameter
        {
            get { return _CommandParameter; }
            set
            {
                _CommandParameter = value;
                OnPropertyChanged();
            }
        }

        #endregion //CommandParameter

        #region BackCaption
        public string BackCaption
        {
            get { return _BackCaption; }
            set
            {
                _BackCaption = value;
                OnPropertyChanged();
            }
        }
        #endregion //BackCaption

        #region WorkMenuItems
        /// <summary>
        /// Created on first access, so it is never null for callers.
        /// </summary>
        public ObservableCollection<MenuItem> WorkMenuItems
        {
            get
            {
                if (_WorkMenuItems == null)
                {
                    _WorkMenuItems = new ObservableCollection<MenuItem>();
                }

                return _WorkMenuItems;
            }
        }
        #endregion //WorkMenuItems

        #region RemoveInputBindings

        /// <summary>
        /// Selects which menu's key bindings RemoveInputBindings drops.
        /// </summary>
        protected enum WhichBindings
        {
            All,
            WorkMenu,
            BackMenu
        }

        /// <summary>
        /// Does nothing while the view has no window. For each chosen menu item it removes at most
        /// one InputBinding: the first whose Command is the same instance as the item's command.
        /// </summary>
        protected void RemoveInputBindings(WhichBindings which = WhichBindings.All)
        {
            // first remove all MenuItems from the InputBindings
            UIElement window = CurrentWindow;
            if (window != null)
            {
                List<MenuItem> menuItems;
                if (which == WhichBindings.All)
                {
                    // Union drops items present in both collections, comparing MenuItem instances
                    // by reference.
                    menuItems = new List<MenuItem>(WorkMenuItems.Union(BackMenuItems));
                }
                else if (which == WhichBindings.WorkMenu)
                {
                    menuItems = new List<MenuItem>(WorkMenuItems);
                }
                else
                {
                    menuItems = new List<MenuItem>(BackMenuItems);
                }

                InputBinding binding;
                foreach (MenuItem menuItem in menuItems)
                {
                    binding = window.InputBindings.OfType<InputBinding>().Where(ib => ib.Command == menuItem.Command).FirstOrDefault();
                    if (binding != null)
                    {
                        window.InputBindings.Remove(binding);
                    }
                }

                // The single back button's command is bound without a menu item, so it is looked
                // up through BackCommand, which must still hold the previous value at this point.
                if (which == WhichBindings.All || which == WhichBindings.BackMenu)
                {
                    if (BackCommand != null)
                    {
                        binding = window.InputBindings.OfType<InputBinding>().Where(ib => ib.Command == BackCommand).FirstOrDefault();
                        if (binding != null)
                        {
                            window.InputBindings.Remove(binding);
                        }
                    }
                }
            }
        }
        #endregion // #region RemoveInputBindings

        #region IsSystemMode

        /// <summary>
        /// Read from the application on each access; no change notification is raised when it
        /// changes.
        /// </summary>
        public bool IsSystemMode
        {
            get
            {
                return LxApp.Instance.IsSystemMode;
            }
        }
        #endregion //IsSystemMode

        #region ShowWork
        public bool ShowWork
        {
            get { return _ShowWork; }
            set
            {
                _ShowWork = value;
                OnPropertyChanged();
            }
        }
        #endregion //ShowWork

        #region WorkMenuEnabled
        public bool WorkMenuEnabled
        {
            get { return _WorkMenuEnabled; }
            set
            {
                _WorkMenuEnabled = value;
                OnPropertyChanged();
            }
        }
        #endregion //WorkMenuEnabled

        #region RemoveBackTo
        /// <summary>
        /// Removes the entry from BackTo and also asks the subclass to drop it from its own source.
        /// </summary>
        public void RemoveBackTo(BackToInfo info)
        {
            BackTo.Remove(info);
            RemoveAdditionalBackTo(info);
        }
        #endregion //RemoveBackTo

        #region HandleBackTo
        /// <summary>
        /// Fallback for BackToInfo types that GotoBackToCommand does not handle itself; the base
        /// ignores them.
        /// </summary>
        public virtual void HandleBackTo(BackToInfo info)
        {

        }
        #endregion //HandleBackTo

        #region GotoBackToCommand
        /// <summary>
        /// Created once and reused, so every back menu entry shares one command instance; it can
        /// always execute.
        /// </summary>
        public RelayCommand<BackToInfo> GotoBackToCommand
        {
            get
            {
                if (_GotoBackToCommand == null)
                {
                    _GotoBackToCommand = new RelayCommand<BackToInfo>(backTo =>
                    {
                        if (backTo != null)
                        {
                            // Removal and purge happen before navigating, so entries at the chosen
                            // level and deeper are gone. With levels 1, 2 and 3, choosing the
                            // level 2 entry leaves only level 1, and that remaining list is what
                            // Navigation.Show receives for an LxObjectBackToInfo.
                            RemoveBackTo(backTo);
                            PurgeBackToLevel(backTo.Level);

                            // Dispatch is by runtime type, tested in this order; any other subtype
                            // goes to HandleBackTo.
                            if (backTo is NavBarBackToInfo)
                            {
                                NavBarBackToInfo navBarBackTo = backTo as NavBarBackToInfo;
                                ILxNavBarItem navBarItem = LxApp.Instance.Navigation.ActiveWindow.GetNavBarItem(navBarBackTo.NavBarId);
                                if (navBarItem != null)
                                {
                                    navBarItem.Activate(navBarBackTo.AdditionalInfo, true); 
                                    navBarItem.Selected(false);
                                    navBarItem.SetupByBackToInfo(navBarBackTo.AdditionalInfo);
                                }
                            }
                            else if (backTo is LxObjectBackToInfo)
                            {
                                LxObjectBackToInfo lxObjectBackTo = backTo as LxObjectBackToInfo;
                                LxApp.Instance.Navigation.Show(lxObjectBackTo.LxId, LxApp.Instance.Navigation.ActiveWindow, ListBackToDistinc());
                            }
                            else if (backTo is ActionPageBackToInfo)
                            {
                                ActionPageBackToInfo actionPageBackTo = backTo as ActionPageBackToInfo;
                                LxApp.Instance.ActionManager.ShowGroup(actionPageBackTo.ViewModel.ActionGroup);
                            }
                            else
                            {
                                this.HandleBackTo(backTo);
                            }
                        }
                    }, _ => true);
                }

                return _GotoBackToCommand;
            }
        }
        #endregion //GotoBackToCommand

        #region RemoveAdditionalBackTo
        /// <summary>
        /// Counterpart to GetAdditionalBackToInfo for removals; the base has no extra source and
        /// does nothing.
        /// </summary>
        protected virtual void RemoveAdditionalBackTo(BackToInfo info)
        {
        }
        #endregion //RemoveAdditionalBackTo

        #region ListBackTo
        /// <summary>
        /// List all distinct BackToInfo we have
        /// </summary>
        /// <returns></returns>
        public IEnumerable<BackToInfo> ListBackToDistinc()
        {
            // Entries are de-duplicated by Id with the first occurrence kept. Own BackTo entries
            // are added before additional ones, so they win a clash; each check scans the whole
            // result built so far.
            List<BackToInfo> infos = new List<BackToInfo>();

            foreach (BackToInfo info in BackTo)
            {
                if (!infos.Any(a => a.Id == info.Id))
                {
                    infos.Add(info);
                }
            }

            IEnumerable<BackToInfo> additionalInfos = GetAdditionalBackToInfo();
            if (additionalInfos != null)
            {
                foreach (BackToInfo info in additionalInfos)
                {
                    if (!infos.Any(a => a.Id == info.Id))
                    {
                        infos.Add(info);
                    }
                }
            }

            // Sorted ascending by Level; OrderBy is stable, so entries of equal level keep their
            // insertion order. Example: BackTo holding A at level 2, plus additional entries A at
            // level 1 and B at level 0, gives B, then A at level 2.
            infos = infos.OrderBy(a => a.Level).ToList();
            return infos;
        }

        /// <summary>
        /// Lets a subclass contribute back targets from elsewhere; null means none, and both
        /// callers in this class check for it.
        /// </summary>
        protected virtual IEnumerable<BackToInfo> GetAdditionalBackToInfo()
        {
            return null;
        }
        #endregion //ListBackTo

        #region BackTo

        /// <summary>
        /// Created on first access; RefreshBackMenu reads it, so entries added here appear in the
        /// menu only after the next refresh.
        /// </summary>
        public List<BackToInfo> BackTo
        {
            get
            {
                if (_BackTo == null)
                {
                    _BackTo = new List<BackToInfo>();
                }

                return _BackTo;
            }
        }
        #endregion //BackTo
        #region ClosePage

        public void ClosePage()
        {
            // notify owning NavBarItem
            Infrastructure.NotificationManagement.NotificationManager.BroadcastNotification(this, "HidePage", this);
            // The notification goes out first, then the subclass hook runs.
            closePage();
        }
        #endregion  // #region ClosePage

        #region PageContains
        protected virtual bool pageContainsSecondLevel(object anything)
        {
            return false;
        }

        public bool PageContains(object anything)
        {
            // Compares against the initialization object first, which the constructor guarantees
            // is non-null. Only a miss falls through to the subclass hook, whose base answer is
            // false.
            if (InitializationObject.Equals(anything))
            {
                return true;
            }
            else
            {
                return pageContainsSecondLevel(anything);
            }
        }
        #endregion //PageContains

        /// <summary>
        /// Window.GetWindow returns null when the view is not part of a window tree, and View
        /// itself may have been set to null; callers skip key bindings in either case.
        /// </summary>
        protected Window CurrentWindow
        {
            get
            {
                Window win = null;
                if(View != null)
                {
                    win = Window.GetWindow(View);
                }
                return win;
            }
        }

        #endregion //Methods
    }
}
