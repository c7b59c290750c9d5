/*
 * View model for the about dialog. The constructor builds four tabs, each pairing a page control
 * with its view model, and sets a title formatted from the software name. SelectedItem falls back
 * to the first tab. The dialog runs in close-only mode, and Close does nothing.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.Resources;

namespace Garnodex.About
{
  public class AboutDialogVm : DialogViewModelBase
  {


    public AboutDialogVm()
    {
      Title = string.Format(GarnodexRes.AboutDialogTitleP1, LxApp.Instance.SoftwareName);
      // Add order is the tab order, so Contact is the default selection. The initializer assigns
      // Content before DataContext, which lets the AboutItem.DataContext setter hand the view
      // model to the page.
      Items.Add(new AboutItem { Name = "Contact", Header = GarnodexRes.AboutDialogContactCaption, Content = new TalravoPage(), DataContext = new TalravoPageVm() });
      Items.Add(new AboutItem { Name = "VersionInfos", Header = GarnodexRes.AboutDialogVersionInfosCaption, Content = new VersionInfoPage(), DataContext = new VersionInfoPageVm() });
      Items.Add(new AboutItem { Name = "Licenses", Header = GarnodexRes.AboutDialogLicenseInfosCaption, Content = new LicensePage(), DataContext = new LicensePageVm() });
      Items.Add(new AboutItem { Name = "SupportInfo", Header = GarnodexRes.AboutDialogSupportInfoHeader, Content = new SupportInfoView(), DataContext = new SupportInfoViewVm() });
    }

    /// <summary>
    /// Does nothing for any ClosingOption; nothing is saved or released on close.
    /// </summary>
    public override void Close(ClosingOption closingOption)
    {

    }

    public override double PreferredWidth { get { return 700; } }

    public override double PreferredHeight { get { return 650; } }

    public string SoftwareVersion
    {
      get { return LxApp.Instance.SoftwareVersion; }
    }

    public string SoftwareName
    {
      get { return LxApp.Instance.SoftwareName; }
    }

    private ObservableCollection<AboutItem> _Items = null;
    public ObservableCollection<AboutItem> Items
    {
      get
      {
        if (_Items == null)
          _Items = new ObservableCollection<AboutItem>();

        return _Items;
      }
    }

    AboutItem _SelectedItem = null;
    public AboutItem SelectedItem
    {
      get
      {
        // The fallback is stored without raising PropertyChanged. After SelectedItem is set to
        // null, the next read selects the first tab again.
        if (_SelectedItem == null && Items.Count > 0)
          _SelectedItem = Items[0];

        return _SelectedItem;
      }
      set
      {
        _SelectedItem = value;
        OnPropertyChanged(nameof(SelectedItem));
      }
    }

    protected override bool GetIsCloseOnlyMode()
    {
      return true;
    }
  }

}
