using System.Windows.Controls;

namespace Garnodex.Login
{
  /// <summary>
  /// Interaction logic for LoginWindow.xaml
  /// </summary>
  public partial class LoginWindow : UserControl
  {
    /// <summary>
    /// Login view; its DataContext is set through LoginWindowVm.Window.
    /// </summary>
    public LoginWindow()
    {
      InitializeComponent();
    }
  }
}
