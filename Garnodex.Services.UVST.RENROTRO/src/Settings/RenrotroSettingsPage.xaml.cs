using System.Windows.Controls;

namespace Garnodex.Services.UVSt.RENROTRO.Settings
{
  /// <summary>
  /// Interaction logic for RenrotroSettingsPage.xaml
  /// </summary>
  public partial class RenrotroSettingsPage : UserControl
  {
    /// <summary>
    /// Settings page view; its bindings come from RenrotroSettingsPageVm.
    /// </summary>
    public RenrotroSettingsPage()
    {
      InitializeComponent();
    }
  }
}
