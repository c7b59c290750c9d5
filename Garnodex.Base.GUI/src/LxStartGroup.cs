/*
 * Wraps one registered start group info for a start page. It creates the group's page control and
 * view model lazily from the types in that info, keeps the enabled flag in settings keyed by the
 * group Id, and keeps the position only in memory. Setting Enabled or Position calls Update, which
 * refreshes the page view model only for enabled groups and always raises a change notice for
 * Width.
 */
using System;
using System.Windows.Controls;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI
{
  public class LxStartGroup : ViewModelBase, ILxStartGroup, IIdAndName
  {
    private LxStartPageInstance _StartPage;
    private LxStartGroupInfo _StartGroupInfo;

    private UserControl _Page;
    private Object _PageVm;

    private int? _Position;

    /// <summary>
    /// Groups are made only through Create. Position reads -1 until something sets it.
    /// </summary>
    private LxStartGroup()
    {
      _Position = null;
    }

    public static LxStartGroup Create(LxStartPageInstance startPage, LxStartGroupInfo info)
    {
      return new LxStartGroup() {
        _StartPage = startPage,
        _StartGroupInfo = info
      };
    }

    protected LxStartPageInstance StartPage {
      get { return _StartPage; }
    }

    ILxStartPageInstance ILxStartGroup.StartPage {
      get { return _StartPage; }
    }

    public LxStartGroupInfo StartGroupInfo {
      get { return _StartGroupInfo; }
    }

    public UserControl UserControl {
      get {
        CreatePageIfNeeded();
        return _Page;
      }
    }

    public Object PageVm {
      get {
        CreatePageIfNeeded();
        return _PageVm;
      }
    }

    private void CreatePageIfNeeded()
    {
      // Runs only while both fields are null. If PageType does not yield a UserControl, both stay
      // null and creation is tried again on the next access. A page without a PageVmType is kept
      // without a view model. A view model deriving from StartGroupViewModelBase gets this group
      // and the control. Any other view model becomes the control's DataContext.
      if ((_Page == null) && (_PageVm == null)) {
        if (StartGroupInfo.PageType != null) {
          _Page = Activator.CreateInstance(StartGroupInfo.PageType) as UserControl;

          if ((_Page != null) && (StartGroupInfo.PageVmType != null)) {
            _PageVm = Activator.CreateInstance(StartGroupInfo.PageVmType);
            StartGroupViewModelBase sgvmb = _PageVm as StartGroupViewModelBase;
            if (sgvmb != null) sgvmb.StartGroup = this;
            if (sgvmb != null) sgvmb.UserControl = _Page;
            else _Page.DataContext = _PageVm;
          }
        }
      }
    }

    protected string SettingsToken {
      get { return this.Id.ToString("N"); }
    }

    public double Width {
      get {
        double tileSize = (double)System.Windows.Application.Current.FindResource("DefaultTileSize");
        double tileMargin = (double)System.Windows.Application.Current.FindResource("DefaultTileMargin");
        double groupSpacing = (double)System.Windows.Application.Current.FindResource("StartGroupSpacing");

        // Example: tile size 100, margin 10, 4 tiles per row and spacing 20 give (110 × 4) + 20 =
        // 460. A missing resource key makes FindResource throw.
        return ((tileSize + tileMargin) * StartPage.TilesPerRow) + groupSpacing;
      }
    }

    public bool Enabled {
      get { return LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.StartGroupEnabledSettingId, SettingsToken); }
      set {
        LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.StartGroupEnabledSettingId, SettingsToken, value);
        Update();
        OnPropertyChanged(nameof(Enabled));
      }
    }

    public int Position {
      get { return _Position != null ? _Position.Value : -1; }
      set {
        _Position = value;
        Update();
        OnPropertyChanged(nameof(Position));
      }
    }

    public void Update()
    {
      // Reading PageVm here builds the page and view model on first use, so updating an enabled
      // group also creates its page.
      if (Enabled) {
        StartGroupViewModelBase sgv = PageVm as StartGroupViewModelBase;
        if (sgv != null)
          sgv.Update();
      }

      OnPropertyChanged(nameof(Width));
    }

    public Guid Id {
      get { return StartGroupInfo.Id; }
    }

    public string Name {
      get { return StartGroupInfo.Name; }
    }

  }
}
