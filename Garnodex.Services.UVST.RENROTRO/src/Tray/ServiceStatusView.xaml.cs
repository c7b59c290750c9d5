using System.Windows.Controls;

namespace Garnodex.Services.UVSt.RENROTRO.Tray
{
  /// <summary>
  /// Interaction logic for ServiceStateView.xaml
  /// </summary>
  public partial class ServiceStateView : UserControl
  {
    /// <summary>
    /// Code-behind only; the bound view model is ServiceStateVm.
    /// </summary>
    public ServiceStateView()
    {
      InitializeComponent();
    }
  }
}
