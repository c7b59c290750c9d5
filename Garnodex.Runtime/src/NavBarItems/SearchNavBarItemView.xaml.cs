using System.Windows.Controls;

namespace Garnodex.NavBarItems
{
  public partial class SearchNavBarItemView : UserControl
  {
    /// <summary>
    /// View of the search panel; its DataContext is set by SearchNavBarItem.
    /// </summary>
    public SearchNavBarItemView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// A TreeView's selection cannot be bound; the chosen node becomes the item's SelectedItem.
    /// </summary>
    private void SearchTree_SelectedItemChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
    {
      var navBarItem = DataContext as SearchNavBarItem;
      if (navBarItem != null && e.NewValue is Garnodex.Base.NavTreeDataItem item)
        navBarItem.SelectedItem = item;
    }
  }
}
