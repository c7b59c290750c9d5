using System.Windows.Controls;

namespace Garnodex.Services.UVSt.ZENSATRO.WiEReG.Settings
{
  /// <summary>
  /// Settings page of the WiEReG service; its bindings come from WiERegSettingsPageVm.
  /// </summary>
  public partial class WiERegSettingsPage : UserControl
  {
    public WiERegSettingsPage()
    {
      InitializeComponent();
    }
  }
}
