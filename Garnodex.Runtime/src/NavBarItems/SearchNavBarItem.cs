/*
 * Drives the search entry of the navigation bar. Selecting it builds a tree of type nodes once,
 * keeping only searchable types, creates a SearchPageVm with its page, and shows that page. A node
 * picked in the tree flows through SelectedItem to the page view model and is saved in the
 * settings as the last used node. When the current tab leaves the search page, the filter and node
 * are stored in a static back-to record shared by all instances, and the next user selection
 * restores them.
 */
using Garnodex.Base;
using Garnodex.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Search;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Garnodex.NavBarItems
{
  public class SearchNavBarItem : BaseNavBarVm
  {
    private object _LockObject;
    private ILxTab _CurrentTab;
    private Guid _UserGuid;
    private bool _ShowNavigation;
    private bool _Ignore;
    private List<TypeInfo> _ExcludedTypeInfos;
    private static BackToHIstoryInfo _LastBackToHistory = null;
    private Guid _LastNode;

    #region Constructor

    public SearchNavBarItem()
    {
      Brush activeBgBrush = Brushes.Orange;
      Brush activeFgBrush = Brushes.DarkGray;
      Name = GarnodexRes.SearchNavBarItemName;
      Content = new SearchNavBarItemView();
      Content.DataContext = this;
      // Resource lookups happen only when a WPF application is running; otherwise the orange and
      // dark gray defaults stay in place.
      if (Application.Current != null)
      {
        IconSource = (ImageSource)Application.Current.Resources["WhiteIconChronicle"];
        activeFgBrush = (Brush)Application.Current.Resources["ChronicleForegroundBrush"];
        activeBgBrush = (Brush)Application.Current.Resources["ChronicleBackgroundBrush"];
      }
      ActiveForeground = activeFgBrush;
      ActiveBackground = activeBgBrush;

      _LockObject = new Object();
    }

    #endregion

    #region SortScore MUST BE UNIQUE!

    protected override int GetSortScore()
    {
      return 10000;
    }

    #endregion

    #region MultiTab

    public override bool CanOpenInNewTab
    {
      get { return false; }
    }

    protected override void TabChanged(ILxTab oldTab, ILxTab newTab)
    {
      // The handler is detached from the previous tab before being attached to the new one, so
      // PageChanged is only handled for the current tab.
      if (_CurrentTab != null)
      {
        _CurrentTab.PageChanged -= _CurrentTab_PageChanged;
      }
      _CurrentTab = newTab;
      if (_CurrentTab != null)
      {
        _CurrentTab.PageChanged += _CurrentTab_PageChanged;
      }
    }

    void _CurrentTab_PageChanged(object sender, Infrastructure.Interfaces.PageChangedEventArgs args)
    {
      //Otherwise background search sets itself active even if switched away 
      if (args.NewPage.View!=null && args.NewPage.View is SearchPage)
        ShowNavigation = true;
      else
      {
        // The snapshot is taken only when a page view model exists and the current user is the one
        // recorded in DoSelected; SelectedItems is left null, so only the filter and tree node can
        // be restored.
        if (SearchPageVm != null && _UserGuid == LxApp.Instance.UsersAndRights.CurrentUser.Id)
          LastBackToHistory = new BackToHIstoryInfo { SelectedItems = null, FilterObject = SearchPageVm.BackToFilter, SelectedTreeViewItem = SelectedItem };
        ShowNavigation = false;
      }
    }

    #endregion

    #region BaseList

    protected override Guid GetId()
    {
      return GarnodexBaseConsts.SearchNavBarId;
    }

    public bool ShowNavigation
    {
      get { return _ShowNavigation; }
      set { _ShowNavigation = value; OnPropertyChanged("ShowNavigation"); }
    }

    protected override void newTabExecute()
    {
      // Passing false for selectedFromCode makes createRefreshTree build a fresh SearchPage and
      // view model and show it in a new tab.
      createRefreshTree(false, true);
    }

    private void AddItems(NavTreeDataItem item, List<NavTreeDataItem> items)
    {
      // A null type info marks a grouping node. Example: a group G with children A (searchable)
      // and B (excluded) loses B in RemoveItems and is then added with A; a searchable typed node
      // is added without filtering its children.
      var ti = LxApp.Instance.GetTypeInfo(item.LayoutInfo.Id);
      item.Expand = true;

      if (ti != null && !ti.ExcludeFromSearch)
      {//Normal item
        items.Add(item);
      }
      else if (ti != null)
      {//Not searcheable item
        ExcludedTypeInfos.Add(ti);
      }

      // RemoveItems prunes item.Items before the item is added; a grouping node without children
      // is dropped.
      if (ti == null && item.Items.Count > 0 && RemoveItems(item))
      {//Thre are some children which are searchable and now all children are added,
       //so expand item and add it.
        foreach (NavTreeDataItem child in item.Items)
        {
          child.Expand = true;
        }
        items.Add(item);
      }
    }

    public List<TypeInfo> ExcludedTypeInfos
    {
      get
      {
        // Created lazily; types are appended on each encounter with no duplicate check.
        if (_ExcludedTypeInfos == null)
        {
          _ExcludedTypeInfos = new List<TypeInfo>();
        }
        return _ExcludedTypeInfos;
      }
    }

    //Needed for backto
    public static BackToHIstoryInfo LastBackToHistory
    {
      // Static, so one record is shared by every instance: written when the tab leaves the search
      // page and read by DoSelected.
      get { return _LastBackToHistory; }
      set
      {
        _LastBackToHistory = value;
      }
    }

    protected override void DoSetupByBackToInfo(object info)
    {
      // The restore runs after a 50 ms delay, keyed by this instance's hash code. Setting
      // SelectedItem first also forwards the node to SearchPageVm through treeSelectionChanged,
      // and then the page view model receives the whole record. Info of any other type is ignored.
      InvokeOnDispatcher.InvokeAfterDelay(string.Format("SetupBackTo:{0}", this.GetHashCode()), 50, () =>
        {

          var evi = info as BackToHIstoryInfo;
          if (evi != null)
          {
            SelectedItem = evi.SelectedTreeViewItem;
            SearchPageVm.SetupByBackToInfo(evi);
          }

        });
    }

    private bool RemoveItems(NavTreeDataItem item)
    {
      // Recursive. Example: a node whose children are X (excluded) and Y (grouping, whose only
      // child Z is excluded) loses Z from Y, so Y returns false; X and Y are then removed and the
      // call returns false. Grouping children with no children of their own are kept.
      List<NavTreeDataItem> childrenToRemove = new List<NavTreeDataItem>();
      foreach (NavTreeDataItem loopVariable in item.Items)
      {
        TypeInfo ti = LxApp.Instance.GetTypeInfo(loopVariable.LayoutInfo.Id);
        if (ti != null && ti.ExcludeFromSearch)
        {
          childrenToRemove.Add(loopVariable);
          ExcludedTypeInfos.Add(ti);
        }

        if (ti == null && loopVariable.Items.Count > 0)
        {//Check if we should remove items
          if (!RemoveItems(loopVariable))
          {
            childrenToRemove.Add(loopVariable);
          }
        }
      }
      // Removal waits until after the loop because the loop is still enumerating item.Items.
      foreach (NavTreeDataItem loopVariable in childrenToRemove)
      {
        item.Items.Remove(loopVariable);
      }

      //Remove item only if no elements become added!
      if (item.Items.Count > 0)
        return true;
      return false;
    }

    private void createRefreshTree(bool selectedFromCode, bool newtab)
    {
      // The tree is built only while NavTree is null; later calls reuse it, and setting NavTree
      // already runs selectMostSuitableItem.
      if (NavTree == null)
      {
        NavTreeData ntd = new NavTreeData(null, null);
        var listVariable = new List<NavTreeDataItem>();
        foreach (NavTreeDataItem loopVariable in ntd.Items)
        {
          loopVariable.Expand = true;
          AddItems(loopVariable, listVariable);
        }
        NavTree = listVariable;
      }

      // A selection made by the user replaces any existing page view model with a new SearchPage
      // and SearchPageVm.
      if (!selectedFromCode)
      {
        if (SearchPageVm != null)
        {
          _SearchPageVm = null;
        }
        SearchPage sp = new SearchPage();
        _SearchPageVm = new SearchPageVm(sp, this);
      }

      if (SearchPageVm != null && SearchPageVm.SelectedItem == null)
      {
        // This selection is forwarded to SearchPageVm, because _Ignore is still false at this
        // point.
        selectMostSuitableItem();
      }

      // While Show runs, _Ignore stops SelectedItem changes from being passed to SearchPageVm.
      _Ignore = true;
      if (SearchPageVm != null)
      {
        if (!selectedFromCode)
        {
          SearchPageVm.InitialFilter = null;
          LxApp.Instance.Navigation.Show(SearchPageVm.View, newtab);
        }
      }
      _Ignore = false;

    }

    private void selectMostSuitableItem()
    {
      SelectedItem = null;
      NavTreeDataItem firstNode = _NavTree.FirstOrDefault();
      // The saved node id is read from the settings only while _LastNode is still empty.
      if (_LastNode == Guid.Empty)
      {
        _LastNode = LxApp.Instance.Settings.GetValue<Guid>(GarnodexConsts.LastSelectedSearchNodeSettingsId);
      }

      if (firstNode != null)
      {
        // Only the direct children of the first root are searched. Example: if the saved id
        // matches none of them, the first child is chosen, and with no children the root itself is
        // chosen.
        SelectedItem = firstNode.Items.FirstOrDefault(i => i.Id == _LastNode)
          ?? firstNode.Items.FirstOrDefault() //if last used not available select first searchchild
          ?? firstNode; //No searchable children -> select "parent"
      }
    }

    /// <summary>
    /// Depth-first search by Id that collapses each node it visits and re-expands the nodes along
    /// the path to the match. A node whose Items is null yields null even if its own Id matches.
    /// </summary>
    private NavTreeDataItem getItem(NavTreeDataItem navTreeItem, NavTreeDataItem baseitem)
    {
      NavTreeDataItem item = null;
      baseitem.Expand = false;
      if (baseitem.Items == null)
      {
        return null;
      }
      if (baseitem.Id == navTreeItem.Id)
      {
        return baseitem;
      }
      item = baseitem.Items.Where(a => a.Id == navTreeItem.Id).FirstOrDefault();
      if (item != null)
      {
        baseitem.Expand = true;
        return item;
      }
      foreach (NavTreeDataItem loopVariable in baseitem.Items)
      {
        item = getItem(navTreeItem, loopVariable);
        if (item != null)
        {
          baseitem.Expand = true;
          return item;
        }
      }
      return null;
    }

    protected override void DoSelected(bool selectedFromCode)
    {
      ShowNavigation = true;
      // The user id recorded here is compared in the page-change handler before back-to state is
      // saved.
      _UserGuid = LxApp.Instance.UsersAndRights.CurrentUser.Id;
      createRefreshTree(selectedFromCode, false);

      // Stored back-to state is restored only when the user made the selection.
      if (!selectedFromCode && LastBackToHistory != null)
      {
        DoSetupByBackToInfo(LastBackToHistory);
      }
    }
    public SearchPageVm SearchPageVm
    {
      get { return _SearchPageVm; }
    }

    protected override void doActivate(object obj, bool force)
    {
      // Takes the view model from a SearchPage's DataContext or from an OpenPage whose View is
      // one; for any other object the existing view model is kept before the entry is selected.
      if (obj is SearchPage)
      {
        _SearchPageVm = (obj as SearchPage).DataContext as SearchPageVm;
      }
      else
      {
        if (obj is OpenPage && (obj as OpenPage).View != null && (obj as OpenPage).View is SearchPage)
        {
          _SearchPageVm = ((obj as OpenPage).View as SearchPage).DataContext as SearchPageVm;
        }
      }
      Window.SelectNavBarItem(this, true);
    }

    protected override bool getCanActivate(object obj)
    {
      // Accepts the same two shapes that doActivate reads the view model from.
      if (obj is SearchPage)
      {
        return true;
      }
      if (obj is OpenPage && (obj as OpenPage).View != null && (obj as OpenPage).View is SearchPage)
      {
        return true;
      }

      return false;
    }

    private NavTreeDataItem _SelectedItem;
    private List<NavTreeDataItem> _NavTree;
    public NavTreeDataItem SelectedItem
    {
      get { return _SelectedItem; }
      set
      {
        _SelectedItem = value;
        OnPropertyChanged("SelectedItem");
        treeSelectionChanged();
        // A null value is not saved; each change to a different node writes the id to the settings
        // and commits them immediately.
        if (value != null && _LastNode != value.Id)
        {
          _LastNode = value.Id;
          LxApp.Instance.Settings.SetValue(GarnodexConsts.LastSelectedSearchNodeSettingsId, value.Id);
          LxApp.Instance.Settings.CommitAll();
        }
      }
    }

    private void treeSelectionChanged()
    {
      if (SearchPageVm != null && !_Ignore)
      {
        SearchPageVm.SelectedItem = SelectedItem;
      }
    }

    private SearchPageVm _SearchPageVm;

    protected override void DoNavigatedAway()
    {
    }

    public List<NavTreeDataItem> NavTree
    {
      get { return _NavTree; }
      set
      {
        _NavTree = value;
        OnPropertyChanged("NavTree");
        if (_NavTree != null)
        {//Needed here if NavTree created after setup by backtoobject
          selectMostSuitableItem();
        }

      }
    }

    protected override void doUnselected()
    {

    }

    protected override bool GetIsShown()
    {
      // Returns true unconditionally, so the search entry is always listed.
      return true;
    }

    #endregion
  }
}
