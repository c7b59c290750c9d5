using System.Windows.Controls;

namespace Garnodex.Services.UVSt.RENROTRO.Tray
{
  /// <summary>
  /// Interaction logic for MessageView.xaml
  /// </summary>
  public partial class MessageView : UserControl
  {
    /// <summary>
    /// Code-behind only; the bound view model is MessageVm.
    /// </summary>
    public MessageView()
    {
      InitializeComponent();
    }
  }
}
