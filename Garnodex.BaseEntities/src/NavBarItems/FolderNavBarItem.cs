/*
 * Provides a navigation bar entry that hosts a folder tree and opens the chosen folder through
 * LxApp navigation. Instances built with registration join a static list, so UpdateAllNavBarItems
 * can refresh every tree. Dispose removes an instance from that list and drops its notification
 * subscription. Activation records the requested folder id, waits for any running tree refresh,
 * and then selects that folder's view. A newer activation replaces the recorded id, so the older
 * call gives up.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Garnodex.BaseEntities.EditPages;
using Garnodex.BaseEntities.Logic;
using Garnodex.BaseEntities.Pages;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.ObjectUI.Views;
using Garnodex.ObjectUI.ViewModels;
using System.Threading.Tasks;
using Garnodex.Base;
using Garnodex.Helpers.Extensions;

namespace Garnodex.BaseEntities.NavBarItems
{
    /// <summary>
    /// FolderNavBarItem
    /// </summary>
    public class FolderNavBarItem : BaseNavBarVm, IDisposable
    {
        /// <summary>
        /// Shared by all instances and filled only when registration is requested. Entries are
        /// removed in Dispose.
        /// </summary>
        private static List<FolderNavBarItem> _NavBarItems;

        /// <summary>
        /// Updates all folder navigation bar items
        /// </summary>
        public static async void UpdateAllNavBarItems()
        {
            if (_NavBarItems?.Count > 0)
            {
                // The list is copied first because each await can let Dispose or a constructor
                // change it, and changing a list while enumerating it throws. The trees are
                // refreshed one after another.
                foreach (FolderNavBarItem navBarItem in _NavBarItems.ToList())
                    await navBarItem._FolderTreeViewModel.RefreshAsync();
            }
        }

        private FolderTreeViewModel _FolderTreeViewModel;

        private string _FolderNavBarItemName;

        /// <summary>
        /// FolderNavBarItem
        /// </summary>
        public string FolderNavBarItemName
        {
            get
            {
                // Built lazily from the "1pl" entry of FolderLogic.NameInfo, uppercased, and
                // cached after the first read.
                if (_FolderNavBarItemName == null) { _FolderNavBarItemName = FolderLogic.NameInfo["1pl"].ToUpper(); }
                return _FolderNavBarItemName;
            }
        }

        private bool _DialogMode;
        /// <summary>
        /// DialogMode
        /// </summary>
        public bool DialogMode
        {
            get => _DialogMode;
            set => RaiseAndSetIfChanged(ref _DialogMode, value);
        }

        /// <summary>
        /// Holds the id of the newest pending activation. doActivate compares against it so that
        /// only the latest request selects a folder.
        /// </summary>
        private LxId _FolderToActive;

        private Garnodex.BaseEntities.Pages.FolderViewItem _SelectedItem;

        private RelayCommand _OpenInNewTabCommand;

        /// <summary>
        /// Default constructor
        /// </summary>
        public FolderNavBarItem() : this(true)
        {
        }

        /// <summary>
        /// Explicit register constructor
        /// </summary>
        public FolderNavBarItem(bool registerToUpdate)
        {
            Initialize(registerToUpdate);
        }

        private void Initialize(bool register)
        {
            Name = FolderNavBarItemName;

            Brush activeBackground = null;
            // Without a running WPF Application, the icons and foreground are not set and the
            // active background stays null.
            if (System.Windows.Application.Current != null)
            {
                IconSource = (ImageSource)System.Windows.Application.Current.Resources["SelectedIconFolders"];
                UnselectedIconSource = (ImageSource)System.Windows.Application.Current.Resources["UnselectedNavBarIconFolders"];

                activeBackground = (Brush)System.Windows.Application.Current.Resources["FoldersBackgroundBrush"];
                ActiveForeground = (Brush)System.Windows.Application.Current.Resources["FoldersForegroundBrush"];
            }

            ActiveBackground = activeBackground;
            // Sets the backing field directly, so no change notification is raised during
            // construction.
            _DialogMode = false;

            _FolderTreeViewModel = new FolderTreeViewModel(OnFolderTreeSelectionChanged);
            Content = new FolderTreeView() { DataContext = _FolderTreeViewModel };

            if (register)
            {
                if (_NavBarItems == null) { _NavBarItems = new List<FolderNavBarItem>(); }
                _NavBarItems.Add(this);
            }

            // This subscription is made even when register is false, so every instance refreshes
            // its tree after Folder commits until Unsubscribe in Dispose.
            NotificationManager.Subscribe(this, "AfterCommit", typeof(Folder), async (s, e) =>
            {
                await _FolderTreeViewModel.RefreshAsync();
            });
        }

        protected override int GetSortScore()
        {
            return 200;
        }

        private void OnFolderTreeSelectionChanged(object item)
        {
            // Skips re-activating the item that is already selected, since the SelectedItem setter
            // triggers navigation.
            if (item == SelectedItem) { return; }
            Activate(item, false);
        }

        ~FolderNavBarItem()
        {
            Dispose(false);
            GC.SuppressFinalize(this);
        }

        protected override Guid GetId()
        { return GarnodexBaseConsts.FolderNavBarId; }

        private LxId GetFolderToBeActivated(object obj)
        {
            // Checks are made in this order: a property wrapper around a Folder, then a non-empty
            // LxId, then a Folder. Anything else, including a plain Guid, yields null.
            if (obj is ILxObjectProperty olp && olp.LxObject is Folder folder) { return folder.Id; }
            if (obj is LxId id && id != Guid.Empty) { return id; }
            if (obj is Folder f) { return f.Id; }

            return null;
        }

        protected override async void doActivate(object obj, bool force)
        {
            LxId folderId = GetFolderToBeActivated(obj);

            var window = Window;
            if (window != null)
            {
                // Makes sure the window shows this bar item before any folder is selected.
                if (window.SelectedNavBarItem != this) { window.SelectNavBarItem(this, true); }
            }

            if (folderId != null)
            {
                if (folderId == SelectedItem?.Id) { return; }
            }

            _FolderToActive = folderId;
            // Polls every 25 ms while the tree refreshes. For example, call A stores id1 and
            // waits, then call B stores id2. A's loop exits, A's check below fails, and only B
            // selects id2.
            while (_FolderTreeViewModel.IsRefreshing && _FolderToActive == folderId) { await Task.Delay(25); }

            if (_FolderToActive == folderId)
            {
                _FolderToActive = null;
                SelectedItem = _FolderTreeViewModel.GetView(folderId);
            }
        }

        public override bool CanOpenInNewTab
        {
            get { return false; }
        }

        public FolderViewItem SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                // The setter navigates only when the value actually changed. The callback switches
                // a FolderViewModel to its "Auszüge" child.
                if (RaiseAndSetIfChanged(ref _SelectedItem, value))
                {
                    var folder = value.GetFolder(true) as Folder;
                    LxApp.Instance.Navigation.Show(folder, false, (o) =>
                    {
                        if (o is BaseEntities.EditPages.FolderViewModel fvm)
                        {
                            fvm.SetActiveChild("Auszüge");
                        }
                    });

                    // The command's CanExecute depends on SelectedItem, so it must be re-queried
                    // after every change.
                    OpenInNewTabCommand.RaiseCanExecuteChanged();
                }
            }
        }

        protected override void doUnselected()
        {
            // Stops any tree refresh in progress when the bar item loses selection.
            _FolderTreeViewModel?.CancelRefresh();
            return;
        }

        protected override void newTabExecute()
        {
            if (OpenInNewTabCommand.CanExecute(null)) { OpenInNewTabCommand.Execute(null); }
        }

        public RelayCommand OpenInNewTabCommand
        {
            get
            {
                if (_OpenInNewTabCommand == null)
                {
                    // Created once on first access. It reloads the folder by the selected id and
                    // calls Show with true, while the SelectedItem setter passes false.
                    _OpenInNewTabCommand = new RelayCommand(
                        () =>
                        {
                            if (SelectedItem.Id == null) { return; }
                            var folder = LxApp.Instance.ObjectAccess.GetObject<Folder>(SelectedItem.Id);
                            if (folder != null) { LxApp.Instance.Navigation.Show(folder, true); }
                        },
                        () => SelectedItem != null);
                }
                return _OpenInNewTabCommand;
            }
        }

        protected override async void DoSelected(bool selectedFromCode)
        {
            // The tree is refreshed before the default folder is looked up, so GetView sees
            // current data.
            await _FolderTreeViewModel?.RefreshAsync();

            if (!selectedFromCode)
            {
                LxId defFolderId = LxApp.Instance.UsersAndRights?.CurrentUser?.DefaultFolder;
                // Only a selection made by the user applies the current user's default folder.
                if (defFolderId != null) { SelectedItem = _FolderTreeViewModel.GetView(defFolderId); }
            }
        }

        protected override bool getCanActivate(object obj)
        {
            if (obj is Folder) { return true; }
            // An empty Guid is accepted, but GetFolderToBeActivated maps a plain Guid to null, so
            // doActivate then runs with no folder id.
            if ((obj is Guid) && ((Guid)obj == Guid.Empty)) { return true; }
            if (obj is LxId) { return true; }

            if ((obj is ILxObjectProperty olp) && (olp.LxObject is Folder)) { return true; }

            return false;
        }

        protected override bool GetIsShown()
        {
            // The entry is hidden when the run mode has the Restaurant or the Guest flag.
            return !LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Restaurant, AppRunMode.Guest);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_Disposed) { return; }
            // Runs from both Dispose() and the finalizer. Removing the instance from the list
            // stops UpdateAllNavBarItems from refreshing it.
            if ((_NavBarItems != null) && _NavBarItems.Contains(this)) { _NavBarItems.Remove(this); }

            NotificationManager.Unsubscribe(this);
            _FolderTreeViewModel?.CancelRefresh();
        }

        private bool _Disposed;

        public void Dispose()
        {
            Dispose(true);
            // Tells the garbage collector not to run the finalizer, since cleanup has already
            // happened.
            GC.SuppressFinalize(this);
        }

        protected override void TabChanged(ILxTab oldTab, ILxTab newTab)
        {
            // Tab changes, navigating away and back-info setup need no handling here.
            return;
        }

        protected override void DoNavigatedAway()
        {
            return;
        }

        protected override void DoSetupByBackToInfo(object info)
        {
            return;
        }
    }
}
