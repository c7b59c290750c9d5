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
  }
}
