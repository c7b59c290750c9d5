/*
 * A navigation bar entry that opens the plugin search page. When it is selected, it builds a fresh
 * PluginSearchPage with its view model and hands it to the app's navigation. It claims activation
 * for that page whether the page is passed directly or wrapped in an OpenPage. Its icon and active
 * background come from application resources when a WPF application is running, with a frozen blue
 * brush as the fallback.
 */
using System.Windows.Media;
using Garnodex.Base;
using Garnodex.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Search;

namespace Garnodex.NavBarItems
{
  public class PluginSearchNavBarItem : BaseNavBarVm
  {
    public PluginSearchNavBarItem()
    {
      // Freezing makes the brush read-only so it can be shared. It stays the active background
      // only when Application.Current is null; otherwise the resource brush below replaces it.
      Brush activeBackground = new SolidColorBrush(Colors.Blue);
      activeBackground.Freeze();
      Name = GarnodexRes.SearchNavBarItemName;
      Content = new SearchNavBarItemView();
      // The view binds to this item, so its bindings resolve against the nav bar item's
      // properties.
      Content.DataContext = this;

      if (System.Windows.Application.Current != null)
      {
        IconSource       = (ImageSource)System.Windows.Application.Current.Resources["WhiteIconChronicle"];
        activeBackground = (Brush)System.Windows.Application.Current.Resources["ChronicleBackgroundBrush"];
      }

      ActiveBackground = activeBackground;
    }

    /// <inheritdoc />
    protected override int GetSortScore()
    {
      return 10000;
    }

    /// <inheritdoc />
    protected override void TabChanged(ILxTab oldTab, ILxTab newTab)
    {
    }

    /// <inheritdoc />
    protected override void DoSelected(bool selectedFromCode)
    {
      ShowSearchPage();
    }

    /// <inheritdoc />
    protected override bool getCanActivate(object obj)
    {
      if (obj is PluginSearchPage)
        return true;
      // An OpenPage counts only when its View is a PluginSearchPage; a null View returns false.
      if ((obj is OpenPage) && ((obj as OpenPage).View != null) && ((obj as OpenPage).View is PluginSearchPage))
        return true;
      return false;
    }

    /// <inheritdoc />
    protected override void doActivate(object obj, bool force)
    {
    }

    private void ShowSearchPage()
    {
      // A new page and view model are created on each selection rather than reused.
      PluginSearchPage view = new PluginSearchPage();
      PluginSearchPageVm model = new PluginSearchPageVm(view);
      LxApp.Instance.Navigation.Show(view);
    }

    /// <inheritdoc />
    protected override void doUnselected()
    {
    }

    /// <inheritdoc />
    protected override void newTabExecute()
    {
    }

    /// <inheritdoc />
    public override bool CanOpenInNewTab
    {
      get
      {
        return false;
      }
    }

    /// <inheritdoc />
    protected override void DoNavigatedAway()
    {
    }

    /// <inheritdoc />
    protected override void DoSetupByBackToInfo(object info)
    {
    }

    /// <inheritdoc />
    protected override bool GetIsShown()
    {
      return true;
    }

    /// <inheritdoc />
    protected override System.Guid GetId()
    {
      return GarnodexBaseConsts.PluginSearchNavBarId;
    }
  }
}
