/*
 * Acts as the view model behind one application shell window: its tabs, navigation bar, status
 * bar, modal state and a list of background processes with a combined progress value. In Outlook
 * or Excel plugin mode it has no window of its own and exposes a MainPage instead. Otherwise it
 * creates a MainWindow and attaches its handlers through the Window setter. Handlers are removed
 * on unload or close. Once the window has loaded, a Win32 message hook reports when this window is
 * dragged over another window's tab strip, clamps its size to the minimum, and signals minimize
 * and restore. Opening windows, closing them, joining dragged windows, and showing pages or modals
 * are all passed to the shared LxWindowManager.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media.Effects;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.NavBarItems;
using Garnodex.ProcessOverview;
using Garnodex.Search;
using Garnodex.Updating;

namespace Garnodex.Navigation
{
    /// <summary>
    /// One instance exists per shell window, and the manager tracks every instance in its
    /// MainWindows list. Several members, such as MaxModalHeight and the snap hook, read Window and
    /// assume it has been set.
    /// </summary>
    public class MainWindowVm : ViewModelBase, ILxWindow
    {
        /// <summary>
        /// Assigned a fresh Guid once in the constructor, so every instance gets a distinct id.
        /// </summary>
        public Guid Id { get; private set; }


        /// <summary>
        /// Set in Window_Loaded, because an HwndSource exists only after the window has loaded. The
        /// hook delegate is kept in a field so the same instance stays referenced while it is
        /// registered.
        /// </summary>
        private HwndSource _hwndSrc;
        private HwndSourceHook _hwndSrcHook;
        /// <summary>
        /// Found in the loaded visual tree; IsMouseDraggingover measures its item-host background
        /// as the drop target.
        /// </summary>
        private MainTabControl _TabControl;

        /// <summary>
        /// Stored width that the user sets; NavBarWidth ignores it while Snapping is true, but it
        /// stays saved for when snapping ends.
        /// </summary>
        private double _NavBarWidth;
        private bool _Snapping;
        /// <summary>
        /// The other window whose tab strip lies under the mouse. It is updated on each WM_MOVING
        /// and read on WM_EXITSIZEMOVE to decide whether to join the two windows.
        /// </summary>
        private MainWindowVm _HoverOverWindow;

        public bool Snapping
        {
            get { return _Snapping; }
            set
            {
                // Assigns and notifies without comparing values, and also raises both NavBar
                // properties, because their values depend on this flag.
                _Snapping = value;
                OnPropertyChanged("Snapping");
                OnPropertyChanged("NavBarMinWidth");
                OnPropertyChanged("NavBarWidth");
            }
        }

        public bool Modal
        {
            get { return _Modal; }
            set
            {
                // ResizeBorder depends on Modal, so it is notified as well, even when Modal did
                // not change.
                RaiseAndSetIfChanged(ref _Modal, value);
                OnPropertyChanged("ResizeBorder");
            }
        }


        public Thickness ResizeBorder
        {
            get
            {
                // A modal window gets no resize border; otherwise it gets 4 px on left, right and
                // bottom and 2 px on top.
                return (this.Modal) ? new Thickness(0) : new Thickness(4, 2, 4, 4);
            }
        }

        #region Constructor

        public MainWindowVm(LxWindowManager manager)
        {
            Id = Guid.NewGuid();
            this.Manager = manager;
            // When running as an Outlook or Excel plugin, the view is a page hosted by the plugin
            // rather than a top-level window.
            if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.OutlookPlugin, AppRunMode.ExcelPlugin))     //Excel oder Outlook
            {
                MainPage = new PluginMainPage();
            }
            else
            {
                Action<Window> action = null;
                // Only the first window created passes an action that sets up the manager's window
                // messaging; later windows pass null.
                if (manager.MainWindows.Count == 0)
                {
                    action = w => Manager.InitializeWindowMessaging(w);
                }
                // Going through the Window setter attaches all window event handlers and sets the
                // DataContext.
                Window = new MainWindow(action);
            }

            LxApp.Instance.ProcessServer.ProcessListChanged += ProcessServer_ProcessListChanged;
            // Called once by hand so the process list is filled now, without waiting for the first
            // change event.
            ProcessServer_ProcessListChanged(this);
        }
        /// <summary>
        /// Undoes everything the Window setter attached and clears the process list synchronously
        /// on the dispatcher. Assigning null then runs the setter, which clears the DataContext and
        /// notifies IsWindowMode. Removing a handler that is no longer attached does nothing.
        /// </summary>
        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            LxApp.Instance.ProcessServer.ProcessListChanged -= ProcessServer_ProcessListChanged;
            InvokeOnDispatcher.Invoke(() => ClearProcessList());
            window.Activated -= window_Activated;
            Window.Loaded -= Window_Loaded;
            Window.KeyDown -= Window_KeyDown;
            window.PreviewKeyUp -= window_KeyUp;
            Window.Closing -= Window_Closing;
            window.SizeChanged -= Window_SizeChanged;
            window.Unloaded -= Window_Unloaded;
            Window = null;
        }


        /// <summary>
        /// Attached to PreviewKeyUp, so these shortcuts fire before child controls see the key.
        /// Only keys that match no branch are forwarded to the KeyUp event.
        /// </summary>
        private void window_KeyUp(object sender, KeyEventArgs e)
        {
            // F1 opens user information only when no modal is active. While modal, F1 falls
            // through to the later branches and is finally forwarded.
            if (e.Key == Key.F1 && !Modal)
            {
                Manager.ShowUserInformationsNoBlock(false);
            }
            else if (e.Key == Key.F9)
            {
                // F9 and F10 each launch an external tool by its executable name through the
                // manager's OpenToolCommand.
                this.Manager.OpenToolCommand.Execute("TeamViewerQS.exe");
            }
            else if (e.Key == Key.F10)
            {
                this.Manager.OpenToolCommand.Execute("TalravoUpload.exe");
            }
            else if (e.Key == Key.F11 && this.Manager.ShowAboutDialog.CanExecute("SupportInfo"))
            {
                this.Manager.ShowAboutDialog.Execute("SupportInfo");
            }
            else if (e.Key == Key.T && Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                NewTabCommand?.Execute(null);
            }
            else if (e.Key == Key.N && Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                // Ctrl+N opens another shell window through the manager; the false argument is
                // passed through unchanged.
                Manager.CreateNewWindow(false);
            }
            else
            {
                KeyUp?.Invoke(sender, e);
            }
        }

        public double NavBarWidth
        {
            get
            {
                // While snapping, the width is fixed at 45. The stored _NavBarWidth is left alone
                // and comes back once snapping is turned off.
                if (!Snapping)
                    return this._NavBarWidth;
                return 45;
            }
            set
            {
                this.RaiseAndSetIfChanged(ref _NavBarWidth, value);
            }
        }


        public double NavBarMinWidth
        {
            get
            {
                // A minimum of 218 applies only when not snapping; double.MinValue in effect
                // removes the lower bound.
                if (!Snapping)
                    return 218;
                return double.MinValue;
            }
        }



        /// <summary>
        /// Both modal size limits are computed from the window's actual size, so they are
        /// re-notified on every resize.
        /// </summary>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            OnPropertyChanged("MaxModalHeight");
            OnPropertyChanged("MaxModalWidth");
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F4 arrives as Key.System with SystemKey F4. Marking it handled stops the default
            // close, so a modal window cannot be closed this way. A non-modal window closes
            // through the manager instead.
            if (e.Key == Key.System && e.SystemKey == Key.F4)
            {
                e.Handled = true;
                if (!Modal)
                {
                    closeWindowImpl();
                }
            }
            else
            {
                // All other keys are passed on to subscribers of this class's KeyDown event.
                KeyDown?.Invoke(sender, e);
            }
        }






        /// <summary>
        /// Window height minus 16, never below zero. For example, 600 gives 584, and 10 gives 0.
        /// </summary>
        public double MaxModalHeight
        {
            get { return this.Window.ActualHeight - 16 > 0 ? this.Window.ActualHeight - 16 : 0; }
        }

        public double MaxModalWidth
        {
            get { return this.Window.ActualWidth - 16 > 0 ? this.Window.ActualWidth - 16 : 0; }
        }












        /// <summary>
        /// When true, Window_Closing does nothing, so a close already in progress is not sent to
        /// the manager twice.
        /// </summary>
        public bool WindowClosing { get; set; }
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (!WindowClosing)
            {
                // Passes close=false, so closeWindowImpl keeps the Closing handler attached and
                // tells the manager that this close was not started by it.
                closeWindowImpl(false);
            }
        }


        /// <summary>
        /// Built lazily on first read. Later reads return the same list until LoadSpecialMenuItems
        /// runs again.
        /// </summary>
        public List<IMenuItem> SpecialMenuItems
        {
            get
            {
                if (_SpecialMenuItems == null)
                    LoadSpecialMenuItems();
                return this._SpecialMenuItems;
            }
        }

        /// <summary>
        /// A plain data holder for one menu entry. Only the shell's built-in entries create it;
        /// exported entries bring their own IMenuItem type.
        /// </summary>
        public class MenuItemViewModel : IMenuItem
        {
            public string Header { get; set; }

            public ICommand Command { get; set; }

            public bool RequiresAdmin { get; set; }
        }


        List<IMenuItem> _SpecialMenuItems;

        #region Methoden
        /// <summary>
        /// Builds the list in a fixed order: three built-in entries, then the deleted-objects entry
        /// if the manager enables it, then every IMenuItem exported under the "SpecialMenuItems"
        /// contract. Each call replaces the whole list.
        /// </summary>
        private void LoadSpecialMenuItems()
        {
            _SpecialMenuItems = new List<IMenuItem>
            {
                new MenuItemViewModel {Header="Laufende Hintergrundprozesse anzeigen ...", Command=OpenProcessOverviewCommand},
                new MenuItemViewModel {Header="Test-Suite anzeigen ...", Command=OpenTestOverviewCommand},
                new MenuItemViewModel {Header="Angemeldete Benutzer anzeigen ...", Command=ShowSessionsCommand},
            };
            if (this.Manager.EnableDeleteObjectCommand)
                _SpecialMenuItems.Add(new MenuItemViewModel { Header = "Gelöschte Objekte", Command = this.Manager.ShowDeleteObjectsCommand });
            // Exported items are appended in the order the composition returns them, after every
            // built-in entry.
            foreach (var i in LxApp.Instance.Composition.GetExportedValues<IMenuItem>("SpecialMenuItems"))
                _SpecialMenuItems.Add(i);

            // Notifies bindings, because the getter may already have returned the earlier list.
            OnPropertyChanged(nameof(SpecialMenuItems));
        }

        #endregion
        #endregion

        #region Window-Snap-Code

        /// <summary>
        /// Registers FilterMessage on the window's HwndSource and finds the tab control. Both need
        /// the loaded visual tree, which is why this runs on Loaded and not in the constructor.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            _hwndSrc = PresentationSource.FromDependencyObject(Window) as HwndSource;
            _hwndSrcHook = new HwndSourceHook(FilterMessage);
            _hwndSrc.AddHook(_hwndSrcHook);
            _TabControl = VisualHelpers.FindChild<MainTabControl>(Window);
        }

        /// <summary>
        /// Another window's FilterMessage calls this while the user drags. It builds a screen
        /// rectangle from the tab header background's screen position and transformed size, and
        /// tests the mouse point against it.
        /// </summary>
        public bool IsMouseDraggingover(Point mousepos)
        {
            Size realsize = this._TabControl.PART_ItemHostBackGround.TransformActualSizeToAncestor();
            Point realpoint = this._TabControl.PART_ItemHostBackGround.PointToScreenDPIWithoutFlowDirection();
            Rect displayrect = new Rect(realpoint, realsize);
            return displayrect.Contains(mousepos);
        }

        protected virtual IntPtr FilterMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            // Messages default to unhandled, so WPF still processes anything not marked handled
            // below.
            handled = false;

            switch (msg)
            {
                case 0x0216: // WM_MOVING

                    // Checks every other window. If several match, the last one in MainWindows
                    // wins. If none match, the target is reset to null, so leaving a tab strip
                    // cancels the join.
                    MainWindowVm overWindow = null;
                    // The mouse position is converted to device pixels, the same space that
                    // IsMouseDraggingover uses for the screen rectangle.
                    Point mousepos = Window.TransformToDeviceDPI(WindowsApiHelper.GetMousePosition());
                    foreach (MainWindowVm w in Manager.MainWindows)
                    {
                        if (this == w) continue;
                        if (w.IsMouseDraggingover(mousepos))
                        {
                            overWindow = w;
                        }
                    }
                    _HoverOverWindow = overWindow;
                    break;
                case 0x232: // WM_EXITSIZEMOVE
                    // When the move or resize loop ends over another window's tab strip, the
                    // manager merges this window into that one.
                    if (_HoverOverWindow != null)
                    {
                        Manager.JoinWindows(_HoverOverWindow, this);
                    }
                    break;
                case 0x46:              //WM_WINDOWPOSCHANGING (https://docs.microsoft.com/en-us/windows/win32/winmsg/wm-windowposchanging)
                    {
                        // lParam points to a WINDOWPOS structure. It is copied out here and
                        // written back only if a field is changed.
                        WINDOWPOS windowPos = (WINDOWPOS)Marshal.PtrToStructure(lParam, typeof(WINDOWPOS));
                        // Positions of -32000 on both axes go to the else branch, which reports
                        // Minimized. Any other position means the window is being placed normally.
                        if (windowPos.x != -32000 && windowPos.y != -32000)
                        {
                            // A normal position while the window is still minimized means it is
                            // being restored, so subscribers are told Normal before the size is
                            // checked.
                            if (StateChanging != null && Window.WindowState == WindowState.Minimized)
                            {
                                StateChanging(this, new StateChangeEventArgs(WindowState.Normal));
                            }

                            HwndSource source = HwndSource.FromHwnd(hwnd);
                            Window currentContext = (Window)source.RootVisual;
                            // Without a root Window there are no minimums to enforce, so the
                            // message is left to default handling.
                            if (currentContext == null)
                            {
                                return IntPtr.Zero;
                            }
                            bool changed = false;
                            // Enforces WPF MinWidth and MinHeight at the Win32 level. For example,
                            // with MinWidth 800 a requested cx of 600 is raised to 800 and written
                            // back.
                            if (windowPos.cx < currentContext.MinWidth)
                            {
                                windowPos.cx = Convert.ToInt32(currentContext.MinWidth);
                                changed = true;
                            }
                            if (windowPos.cy < currentContext.MinHeight)
                            {
                                windowPos.cy = Convert.ToInt32(currentContext.MinHeight);
                                changed = true;
                            }
                            // If nothing was clamped, the method returns early with handled still
                            // false, so the default processing stays in place.
                            if (!changed)
                            {
                                return IntPtr.Zero;
                            }
                            // Writes the clamped structure back into the caller's memory so
                            // Windows uses the corrected size.
                            Marshal.StructureToPtr(windowPos, lParam, true);
                        }
                        else
                        {
                            if (StateChanging != null)
                            {
                                StateChanging(this, new StateChangeEventArgs(WindowState.Minimized));
                            }
                        }
                        // Reached after clamping or after the minimize notification; either way
                        // the message is marked handled.
                        handled = true;
                        break;
                    }
            }

            return IntPtr.Zero;
        }




        /// <summary>
        /// The flag must be set before the assignment, because the SelectedNavBarItem setter reads
        /// it and then resets it.
        /// </summary>
        public void SelectNavBarItem(ILxNavBarItem item, bool selectedFromCode)
        {
            _SelectedNavBarItemSetFromCode = selectedFromCode;
            SelectedNavBarItem = item;
        }

        public void SelectNavBarItem(object anything)
        {
            // Activates the first nav bar item that accepts the object. If none accepts it,
            // nothing happens.
            NavBarCollection.FirstOrDefault(a => a.CanActivate(anything))?.Activate(anything, false);
        }

        #endregion

        #region NavigationBar
        /// <summary>
        /// Created empty on first access and then reused; other code fills it.
        /// </summary>
        public ObservableCollection<ILxNavBarItem> NavBarCollection
        {
            get
            {
                if (this._NavBarCollection == null)
                {
                    this._NavBarCollection = new ObservableCollection<ILxNavBarItem>();
                }
                return this._NavBarCollection;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The page's DataContext is set to this view model, so plugin-hosted pages bind the same
        /// way the window does.
        /// </summary>
        public FrameworkElement MainPage
        {
            get { return _MainPage; }
            set
            {
                _MainPage = value;
                if (_MainPage != null) _MainPage.DataContext = this;
            }
        }

        /// <summary>
        /// Detaches every handler from the previous window before attaching them to the new one, so
        /// no window is subscribed twice. A null value only detaches.
        /// </summary>
        public MainWindow Window
        {
            get { return window; }
            set
            {
                if (window != null)
                {
                    window.DataContext = null;
                    window.Activated -= window_Activated;
                    Window.Loaded -= Window_Loaded;
                    Window.KeyDown -= Window_KeyDown;
                    window.PreviewKeyUp -= window_KeyUp;
                    Window.Closing -= Window_Closing;
                    window.SizeChanged -= Window_SizeChanged;
                    window.Unloaded -= Window_Unloaded;
                }
                window = value;
                if (window != null)
                {
                    window.DataContext = this;
                    window.Activated += window_Activated;
                    Window.Loaded += Window_Loaded;
                    Window.KeyDown += Window_KeyDown;
                    window.PreviewKeyUp += window_KeyUp;

                    Window.Closing += Window_Closing;
                    window.SizeChanged += Window_SizeChanged;
                    window.Unloaded += Window_Unloaded;
                }
                // IsWindowMode is derived from Window, so it is re-notified on every assignment.
                OnPropertyChanged("IsWindowMode");
            }
        }

        /// <summary>
        /// Rebuilds the status bar text. A null CurrentUser leaves the user line with only its
        /// label, because concatenating null adds nothing.
        /// </summary>
        public void Reload()
        {
            StatusBarItems.Clear();
            StatusBarItems.Add("Benutzer: " + Manager.CurrentUser?.Name);
            StatusBarItems.Add("Datenbank: " + this.Manager.Database);
        }



        public ObservableCollection<string> StatusBarItems
        {
            get
            {
                if (this._StatusBarItems == null)
                {
                    this._StatusBarItems = new ObservableCollection<string>();
                }
                return _StatusBarItems;
            }
        }


        public bool ActiveWindow
        {
            get { return _ActiveWindow; }
            set
            {
                RaiseAndSetIfChanged(ref _ActiveWindow, value);
            }
        }

        /// <summary>
        /// While modal, activating this window passes activation on to the manager's current modal
        /// window. Otherwise this window becomes the manager's active window.
        /// </summary>
        private void window_Activated(object sender, EventArgs e)
        {
            if (this.Modal)
            {
                var modalWindow = this.Manager.GetCurrentModalWindow();
                if (modalWindow != null) modalWindow.Activate();
            }
            else
            {
                Manager.ActiveWindow = this;
            }
        }
        #endregion


        /// <summary>
        /// Gets the window title, which consists of the application name and the version.
        /// </summary>
        /// <value>The main window title.</value>
        public string Title
        {
            get { return LxApp.Instance.SoftwareName + " " + LxApp.Instance.SoftwareVersion; }
        }



        /// <summary>
        /// The quick search command is enabled based on this text, so its CanExecute is
        /// re-evaluated after each change.
        /// </summary>
        public string QuickSearchText
        {
            get { return _QuickSearchText; }
            set
            {
                this.RaiseAndSetIfChanged(ref _QuickSearchText, value);
                QuickSearchCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Builds a filter that matches the text in either the object name or the comment. For
        /// example, "pump" gives "ObjectName:pump;Comment:pump". The search nav bar item is matched
        /// by exact type and may be null. A new SearchPage with its view model is then shown
        /// through navigation.
        /// </summary>
        public RelayCommand QuickSearchCommand
        {
            get
            {
                if (_QuickSearchCommand == null)
                {
                    _QuickSearchCommand = new RelayCommand(() =>
                    {
                        var filter = $"ObjectName:{QuickSearchText};Comment:{QuickSearchText}";
                        var searchNavBarQuery = this.NavBarCollection.Where(a => a.GetType() == typeof(SearchNavBarItem)).FirstOrDefault() as SearchNavBarItem;

                        var searchPage = new SearchPage();
                        var pageVm = new SearchPageVm(searchPage, searchNavBarQuery) { InitialFilter = filter };
                        searchPage.DataContext = pageVm;

                        LxApp.Instance.Navigation.Show(pageVm.View, true);
                    }, () =>
                    {
                        // Disabled for null, empty or whitespace-only text.
                        return !string.IsNullOrWhiteSpace(QuickSearchText);
                    });
                }
                return _QuickSearchCommand;
            }
        }



        #region NewItemCommand
        public RelayCommand<NavTreeDataItem> NewItemCommand
        {
            get
            {
                if (_NewItemCommand == null)
                {
                    _NewItemCommand = new RelayCommand<NavTreeDataItem>(newItemCommandExecute, newItemCommandCanExecute);
                }
                return _NewItemCommand;
            }
        }
        /// <summary>
        /// Returns null when the current user lacks the Create right on the type. Otherwise it
        /// creates the object and applies the user-specific default values.
        /// </summary>
        public LxObject CreateNewObject(Type objectType)
        {
            LxObject newObject = null;
            if (LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Create, objectType, true))
            {
                newObject = LxApp.Instance.ObjectAccess.NewObject(objectType);
                LxApp.Instance.UsersAndRights.SetDefaults(newObject, true);
            }
            return newObject;
        }
        private void newItemCommandExecute(NavTreeDataItem itemInfo)
        {
            // Only NavTreeDataType entries carry an object type; any other NavTreeDataItem is
            // ignored. The created object is not used here.
            if (itemInfo is NavTreeDataType tinfo)
            {
                CreateNewObject(tinfo.ObjectType);
            }
        }
        private bool newItemCommandCanExecute(NavTreeDataItem itemInfo)
        {
            // Always enabled; the filtering happens in newItemCommandExecute.
            return true;
        }
        #endregion

        #region ModalWindows

        /// <summary>
        /// Created empty on first access; this class never adds or removes entries itself.
        /// </summary>
        public List<FrameworkElement> ModalPageStack
        {
            get
            {
                if (_ModalPageStack == null)
                {
                    _ModalPageStack = new List<FrameworkElement>();
                }
                return _ModalPageStack;
            }
        }


        #endregion

        #region anlegen
        public RelayCommand NewTabCommand
        {
            get
            {
                if (_NewTabCommand == null)
                {
                    _NewTabCommand = new RelayCommand(() =>
                    {
                        // Asks navigation to show nothing in a new tab, which opens an empty tab.
                        LxApp.Instance.Navigation.Show(null, true);
                    });
                }
                return _NewTabCommand;
            }
        }
        #endregion

        #region Move + MouseLeftButtonDown
        public RelayCommand MouseLeftButtonDownCommand
        {
            get
            {
                if (_MouseLeftButtonDownCommand == null)
                {
                    _MouseLeftButtonDownCommand = new RelayCommand(() =>
                    {
                        // A maximized window is not dragged; the mouse position is only recorded
                        // in _StartPoint. A normal window starts the system drag loop with
                        // DragMove.
                        if (Window.WindowState == WindowState.Maximized)
                            _StartPoint = Mouse.GetPosition(null);
                        else
                            Window.DragMove();
                    });
                }
                return _MouseLeftButtonDownCommand;
            }
        }
        #endregion

        #region Maximize

        public RelayCommand MaximizeCommand
        {
            get
            {
                if (_MaximizeCommand == null)
                {
                    _MaximizeCommand = new RelayCommand(() =>
                    {
                        if (Window == null)
                            return;

                        // Toggles between maximized and normal. After restoring, the position is
                        // corrected so the window lands in a valid place on screen.
                        if (Window.WindowState == WindowState.Maximized)
                        {
                            Window.WindowState = WindowState.Normal;
                            WindowPositionCorrection.CorrectWindowPosition(window);
                        }
                        else
                        {
                            Window.WindowState = WindowState.Maximized;
                        }
                    });
                }
                return _MaximizeCommand;
            }
        }
        #endregion

        #region Minimize

        public RelayCommand MinimizeCommand
        {
            get
            {
                if (_MinimizeCommand == null)
                {
                    _MinimizeCommand = new RelayCommand(() =>
                    {
                        if (Window == null)
                            return;
                        // Does nothing when no window exists, as in plugin mode.
                        Window.WindowState = WindowState.Minimized;
                    });
                }
                return _MinimizeCommand;
            }
        }
        #endregion

        #region ProcessView
        public RelayCommand OpenProcessOverviewCommand
        {
            get
            {
                if (_OpenProcessOverviewCommand == null)
                {
                    _OpenProcessOverviewCommand = new RelayCommand(() =>
                    {
                        var overviewPage = new ProcessOverviewPage();
                        // The same page instance is passed for both constructor arguments, and the
                        // manager shows the result.
                        var overviewVm = new ProcessOverviewPageVm(overviewPage, overviewPage);

                        this.Manager.Show(overviewVm);
                    });
                }
                return _OpenProcessOverviewCommand;
            }
        }
        #endregion

        #region TestOverview
        public RelayCommand OpenTestOverviewCommand
        {
            get
            {
                if (_OpenTestOverviewCommand == null)
                {
                    _OpenTestOverviewCommand = new RelayCommand(() =>
                    {
                        // Looks up the test manager through the composition. The null-conditional
                        // skips the call if the lookup returns null.
                        LxApp.Instance.Composition.GetExportedValue<IGarnodexTestManager>()?.ShowTestManager();

                    });
                }
                return _OpenTestOverviewCommand;
            }
        }
        #endregion

        #region Show Sessions

        public RelayCommand ShowSessionsCommand
        {
            get
            {
                if (_ShowSessionsCommand == null)
                {
                    _ShowSessionsCommand = new RelayCommand(() =>
                    {
                        // Shows the network update dialog with IsUpdate turned off, so it is used
                        // to list sessions.
                        var dialog = StandardDialogVm.CreateDialog<NetworkUpdateDialog, NetworkUpdateDialogVm>();
                        dialog.TypePageVm.IsUpdate = false;
                        dialog.ShowDialog();
                    },
                    () => LxApp.Instance?.UsersAndRights?.CurrentUser?.IsAdmin ?? false);
                }
                return _ShowSessionsCommand;
            }
        }
        #endregion

        #region Close

        /// <summary>
        /// A hidden window is never really closed; it is moved off screen and can come back later
        /// through ShowWindow.
        /// </summary>
        public void CloseWindow()
        {
            if (Window == null)
                return;
            if (this.HiddenWindow)
            {
                this.MoveWIndowOutOfView();
            }
            else
                closeWindowImpl();
        }

        #endregion


        #region CloseCommand

        public RelayCommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(() =>
                    {
                        CloseWindow();
                    });
                }
                return _CloseCommand;
            }
        }

        public WindowState WindowState
        {
            get { return _WindowState; }
            set
            {
                // The setter always applies the border thickness: none when maximized, otherwise 4
                // px on the sides and bottom.
                this.RaiseAndSetIfChanged(ref _WindowState, value);
                if (value == WindowState.Maximized)
                {
                    MainBorderThickness = new Thickness(0);
                }
                else
                {
                    MainBorderThickness = new Thickness(4, 0, 4, 4);
                }
                // A hidden window that is restored or maximized shows in the taskbar again; it was
                // taken out when it was hidden.
                if (this.HiddenWindow)
                {
                    if (value == WindowState.Normal ||
                        value == WindowState.Maximized)
                    {
                        this.Window.ShowInTaskbar = true;
                    }
                }
            }
        }

        #endregion

        #region Border
        public Thickness MainBorderThickness
        {
            get { return _MainBorderThickness; }
            set
            {
                _MainBorderThickness = value;
                OnPropertyChanged("MainBorderThickness");
            }
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Same as SelectNavBarItem(item, true): it always counts as a selection from code.
        /// </summary>
        public void SelectNavbarItem(ILxNavBarItem item)
        {
            _SelectedNavBarItemSetFromCode = true;
            SelectedNavBarItem = item;
        }

        public ILxNavBarItem SelectedNavBarItem
        {
            get
            {
                return _SelectedNavBarItem;
            }
            set
            {
                // A selection from code runs again even if the item is the same one, so Selected
                // fires again. A user selection of the current item does nothing.
                if (_SelectedNavBarItem != value || _SelectedNavBarItemSetFromCode)
                {
                    // UnSelected is called only if the old item still reports IsSelected, so it is
                    // not unselected twice.
                    if (_SelectedNavBarItem != null && _SelectedNavBarItem.IsSelected)
                    {
                        _SelectedNavBarItem.UnSelected();
                    }
                    RaiseAndSetIfChanged(ref _SelectedNavBarItem, value);

                    // The new item learns whether the selection came from code or from the user.
                    _SelectedNavBarItem?.Selected(_SelectedNavBarItemSetFromCode);
                }
                // Reset on every set, even when nothing changed, so the flag affects only one
                // assignment.
                _SelectedNavBarItemSetFromCode = false;
            }
        }



        public void Show(object anything, bool newtab = false)
        {
            // Passes this window to the manager, so the content opens here rather than in the
            // active window.
            Manager.Show(anything, this, newtab);
        }

        public void ShowModal(object anything)
        {
            Manager.ShowModal(anything, true);
        }

        public void HideModal()
        {
        }

        public void Close(object anything)
        {
            // Matches are copied to a list first, so Tabs is not being enumerated while CloseTab
            // runs. Every tab whose current page contains the object is closed.
            foreach (var tab in Tabs.Where(a => a.CurrentOpenPage.PageContains(anything)).ToList())
            {
                tab.CloseTab();
            }
        }
        #endregion
        #region Tabs
        public ObservableCollection<LxTab> Tabs
        {
            get
            {
                if (_Tabs == null)
                {
                    _Tabs = new ObservableCollection<LxTab>();
                }
                return _Tabs;
            }
        }

        /// <summary>
        /// A lazy iterator over Tabs that skips tabs with no current page. It reflects the tabs as
        /// they are at the time it is enumerated.
        /// </summary>
        public IEnumerable<IOpenPage> OpenPages
        {
            get
            {
                foreach (var i in Tabs)
                {
                    if (i.CurrentPage != null)
                    {
                        yield return i.CurrentPage;
                    }
                }
            }
        }

        public IEnumerable<ILxTab> OpenTabs
        {
            get
            {
                return Tabs;
            }
        }

        public LxTab SelectedTab
        {
            get { return _SelectedTab; }
            set
            {
                // The old tab is captured before the assignment so TabChanged can report both.
                // UpdateTab and TabChanged run on every set, even when the same tab is assigned
                // again.
                var oldTab = _SelectedTab;
                RaiseAndSetIfChanged(ref _SelectedTab, value);
                value?.UpdateTab();
                callTabChanged(oldTab, value);
            }
        }
        public ILxTab CurrentTab { get { return SelectedTab; } }

        public void ConvertModalPage(bool newtab = false)
        {
            Manager.ConvertModalPage(newtab);
        }

        /// <summary>
        /// Position saved when the window was moved off screen. ShowWindow uses it once and then
        /// clears it.
        /// </summary>
        public double? InternalTop
        {
            get { return _InternalTop; }
        }

        public double? InternalLeft
        {
            get { return _InternalLeft; }
        }

        public void ShowWindow()
        {
            // In plugin mode there is no window to show. Excel gets MainPage as its plugin view,
            // and this instance becomes the active window in both plugin modes.
            if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.OutlookPlugin, AppRunMode.ExcelPlugin))     //Excel oder Outlook
            {
                if (LxApp.Instance.RunMode.HasFlag(AppRunMode.ExcelPlugin))
                {
                    this.Manager.PluginView = MainPage;
                }
                this.Manager.ActiveWindow = this;
                return;
            }

            //Fenster aufletzt mal in die Taskleiste einblenden, ansonsten wird beim Tauschen des Windowstatus
            //der Fokus auf den Desktop gesetzt und kann nicht mehr auf das Fenster zurück gesetzt werden
            this.Window.ShowInTaskbar = true;
            if (!window.IsVisible)
                this.Window.Show();
            // Returning from off screen: the saved position is used if there is one, otherwise the
            // stored settings for this window type. The maximized state saved when hiding is then
            // restored and the position is corrected.
            if (this._WindowOffScreen)
            {
                string settingname = this.Window.GetType().FullName;
                if (_InternalTop != null)
                {
                    this.Window.Top = _InternalTop.Value;
                    _InternalTop = null;
                }
                else
                    window.Top = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowTopSettingId, settingname);

                if (_InternalLeft != null)
                {
                    this.Window.Left = _InternalLeft.Value;
                    _InternalLeft = null;
                }
                else
                    this.Window.Left = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowLeftSettingId, settingname);

                this.Window.WindowState = this._HiddenWindowsWasMaximized == true ? WindowState.Maximized : WindowState.Normal;
                _WindowOffScreen = false;
                WindowPositionCorrection.CorrectWindowPosition(this.Window);
            }
            else
            {
                // Normal first show: the window is minimized and its position corrected, then set
                // to the saved state. For a normal window it passes through Maximized before going
                // to Normal.
                bool maximized = LxApp.Instance.Settings.GetValue<bool>(GarnodexConsts.WindowIsMaximizedSettingId, this.Window.GetType().FullName);
                window.WindowState = WindowState.Minimized;
                WindowPositionCorrection.CorrectWindowPosition(this.Window);
                if (maximized)
                    window.WindowState = WindowState.Maximized;
                else
                {
                    window.WindowState = WindowState.Maximized;
                    window.WindowState = WindowState.Normal;
                }
            }
            Window.Activate();
        }

        public bool WindowOffScreen
        {
            get { return _WindowOffScreen; }
        }

        /// <summary>
        /// Prepares a window that stays alive but out of view. The real minimum sizes are saved,
        /// the window is shown at 1×1 in Normal state without a taskbar entry, and after 200 ms it
        /// is moved past the screen bounds. The minimums are then restored and the saved size
        /// applied. Because the method is async void, callers cannot wait for it to finish.
        /// </summary>
        public async void InitHiddenWindow()
        {
            this.HiddenWindow = true;
            this._WindowOffScreen = true;
            // EnableClosing is re-notified because HiddenWindow has just changed.
            this.OnPropertyChanged(nameof(EnableClosing));
            this.Window.ShowInTaskbar = false;
            this.Window.WindowState = WindowState.Normal;
            this._InternalMinHeight = this.Window.MinHeight;
            this._InternalMinWidth = this.Window.MinWidth;
            this.Window.MinWidth = 0;
            this.Window.MinHeight = 0;
            this.Window.Width = 1;
            this.Window.Height = 1;
            this.Window.Show();
            this.Window.ShowInTaskbar = false;
            // The code after the await touches the window again. In WPF it resumes on the UI
            // thread's synchronization context.
            await Task.Delay(200);

            this.Window.ShowInTaskbar = false;
            string settingname = this.Window.GetType().FullName;
            // Top and Left are set beyond the virtual screen sizes plus 10 px, which places the
            // window outside the visible desktop.
            this.Window.Top = System.Windows.SystemParameters.VirtualScreenWidth + 10;
            this.Window.Left = System.Windows.SystemParameters.VirtualScreenHeight + 10;
            this.Window.MinWidth = _InternalMinWidth;
            this.Window.MinHeight = _InternalMinHeight;
            this.Window.Height = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowHeightSettingId, settingname);
            this.Window.Width = LxApp.Instance.Settings.GetValue<double>(GarnodexConsts.WindowWidthSettingId, settingname);
        }

        public void MoveWIndowOutOfView()
        {
            // Does nothing if the window is already off screen, so the saved position is not
            // overwritten with off-screen coordinates.
            if (this._WindowOffScreen)
                return;
            // The maximized state is saved and the window set to Normal before Left and Top are
            // read, so the saved values are its normal-state position.
            this._HiddenWindowsWasMaximized = this.WindowState == WindowState.Maximized;
            if (this.Window.WindowState == WindowState.Maximized)
                this.Window.WindowState = WindowState.Normal;

            this._InternalLeft = this.Window.Left;
            this._InternalTop = this.Window.Top;
            this._WindowOffScreen = true;
            this.Window.ShowInTaskbar = false;
            this.Window.Top = System.Windows.SystemParameters.VirtualScreenWidth + 10;
            this.Window.Left = System.Windows.SystemParameters.VirtualScreenHeight + 10;
        }

        #region Window DisplayState

        /// <summary>
        /// Detaches input, load and resize handlers, then lets the manager close the window. When
        /// called from the Closing event (close=false), the Closing handler stays attached.
        /// </summary>
        private void closeWindowImpl(bool close = true)
        {
            if (Window == null)
                return;
            Window.PreviewKeyDown -= Window_KeyDown;
            Window.Loaded -= Window_Loaded;
            window.PreviewKeyUp -= window_KeyUp;

            window.SizeChanged -= Window_SizeChanged;
            if (close) Window.Closing -= Window_Closing;

            Manager.CloseWindow(this, close);
        }

        #endregion


        public IEnumerable<ILxNavBarItem> NavbarItems => this.NavBarCollection;

        public ILxNavBarItem GetNavBarItem(Guid navBarItemId)
        {
            // Returns null if no nav bar item has that id.
            return this.NavBarCollection.Where(nbi => nbi.Id == navBarItemId).FirstOrDefault();
        }

        #endregion

        #region Fields

        public LxWindowManager Manager { get; }

        private ILxNavBarItem _SelectedNavBarItem;


        ObservableCollection<LxTab> _Tabs;
        LxTab _SelectedTab;

        System.Windows.WindowState _WindowState;
        Thickness _MainBorderThickness;
        private bool _SelectedNavBarItemSetFromCode;
        private ObservableCollection<ILxNavBarItem> _NavBarCollection;

        FrameworkElement _MainPage;

        private double? _InternalTop;
        private double? _InternalLeft;
        private bool _WindowOffScreen;
        private double _InternalMinWidth;
        private double _InternalMinHeight;
        private bool _HiddenWindowsWasMaximized;

        #endregion

        /// <summary>
        /// The interface exposes the plain WPF Window type; it returns the same instance as the
        /// typed property.
        /// </summary>
        System.Windows.Window ILxWindow.Window => this.Window;

        MainWindow window;


        public event TabChangedDelegate TabChanged;
        public event KeyDelegate KeyUp;
        public event KeyDelegate KeyDown;
        public event StateChangeDelate StateChanging;

        void callTabChanged(LxTab oldTab, LxTab newTab)
        {
            TabChanged?.Invoke(this, new TabChangedEventArgs(oldTab, newTab));
        }


        #region Processes

        ObservableCollection<IProcess> _ProcessList;
        /// <summary>
        /// Created on first access. It is also used as the lock object for every change made to the
        /// list in this class.
        /// </summary>
        public ObservableCollection<IProcess> ProcessList
        {
            get
            {
                if (_ProcessList == null)
                {
                    _ProcessList = new ObservableCollection<IProcess>();
                }
                return _ProcessList;
            }
        }

        /// <summary>
        /// Wraps ProcessList in a CollectionViewSource; ProcessListView caches the View taken from
        /// it.
        /// </summary>
        protected CollectionViewSource ProcessListViewSource
        {
            get
            {
                if (_ProcessListViewSource == null)
                {
                    _ProcessListViewSource = new CollectionViewSource { Source = ProcessList };
                }
                return _ProcessListViewSource;
            }
        }

        private ICollectionView _ProcessListView;
        public ICollectionView ProcessListView
        {
            get
            {
                if (_ProcessListView == null)
                {
                    _ProcessListView = ProcessListViewSource.View;
                }
                return _ProcessListView;
            }
        }

        private CollectionViewSource _ProcessListViewSource;

        /// <summary>
        /// Removes items from the end by index, which keeps the indexes valid. Each item's
        /// PropertyChanged handler is detached first, so removed processes no longer trigger
        /// progress updates.
        /// </summary>
        private void ClearProcessList()
        {
            lock (ProcessList)
            {
                for (int i = ProcessList.Count - 1; i >= 0; i--)
                {
                    if (ProcessList[i] is INotifyPropertyChanged m)
                    {
                        m.PropertyChanged -= process_PropertyChanged;
                    }
                    ProcessList.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Any property change on any tracked process recalculates the combined progress.
        /// </summary>
        private void process_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateProcessesProgress();
        }
        public bool IsProgressVisible { get; private set; }
        public double ProgressMax { get; private set; }
        public double ProgressMin { get; private set; }
        public double ProgressValue { get; private set; }

        /// <summary>
        /// Resets to hidden and 0 to 1, then adds each process's fraction, and notifies afterwards.
        /// Example: Min 0, Max 10, Progress 5 adds 0.5. A process with a range below float.Epsilon
        /// adds nothing but still makes the bar visible. An empty list leaves the bar hidden.
        /// </summary>
        void UpdateProcessesProgress()
        {
            IsProgressVisible = false;
            ProgressMin = 0.0;
            ProgressMax = 1.0;
            ProgressValue = 0.0;
            lock (ProcessList)
            {
                foreach (IProcess process in ProcessList)
                {
                    IsProgressVisible = true;
                    float progressRange = process.Max - process.Min;
                    if (progressRange >= float.Epsilon)
                    {
                        ProgressValue += (process.Progress - process.Min) / progressRange;
                    }
                }
            }
            OnPropertyChanged(nameof(IsProgressVisible));
            OnPropertyChanged(nameof(ProgressMin));
            OnPropertyChanged(nameof(ProgressMax));
            OnPropertyChanged(nameof(ProgressValue));
        }

        /// <summary>
        /// The change event may be raised off the UI thread, so the rebuild is queued on the
        /// dispatcher. There the list is cleared, refilled from a fresh snapshot of the server's
        /// processes with each one subscribed, and the progress recalculated.
        /// </summary>
        private void ProcessServer_ProcessListChanged(object sender)
        {
            Garnodex.Helpers.InvokeOnDispatcher.BeginInvoke(() =>
            {
                ClearProcessList();
                lock (ProcessList)
                {
                    var processes = LxApp.Instance.ProcessServer.ListProcesses().ToList();
                    foreach (var p in processes)
                    {
                        if (p is INotifyPropertyChanged m)
                        {
                            m.PropertyChanged += process_PropertyChanged;
                        }
                        ProcessList.Add(p);
                    }
                }
                UpdateProcessesProgress();
            });
        }

        #endregion


        /// <summary>
        /// True in standalone mode, and false in plugin mode or after the window has unloaded.
        /// </summary>
        public bool IsWindowMode => this.Window != null;



        private bool _ActiveWindow;
        private string _QuickSearchText;
        private RelayCommand _QuickSearchCommand;
        private RelayCommand<NavTreeDataItem> _NewItemCommand;
        private List<FrameworkElement> _ModalPageStack;
        private bool _Modal;
        private Point _StartPoint;
        private RelayCommand _NewTabCommand;
        private RelayCommand _MouseLeftButtonDownCommand;
        private RelayCommand _MaximizeCommand;
        private RelayCommand _MinimizeCommand;
        private RelayCommand _OpenProcessOverviewCommand;
        private RelayCommand _OpenTestOverviewCommand;
        private RelayCommand _ShowSessionsCommand;
        private RelayCommand _CloseCommand;
        private ObservableCollection<string> _StatusBarItems;
        /// <summary>
        /// Set by InitHiddenWindow. While true, CloseWindow moves the window off screen instead of
        /// closing it.
        /// </summary>
        public bool HiddenWindow { get; set; }

        /// <summary>
        /// Closing is enabled only when a window exists.
        /// </summary>
        public bool EnableClosing => this.IsWindowMode;
    }
}
