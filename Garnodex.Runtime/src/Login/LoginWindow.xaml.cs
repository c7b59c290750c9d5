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

    /// <summary>
    /// A PasswordBox cannot be bound; its text goes to the view model as the user types.
    /// </summary>
    private void PasswordBox_PasswordChanged(object sender, System.Windows.RoutedEventArgs e)
    {
      var viewModel = DataContext as LoginWindowVm;
      if (viewModel != null)
        viewModel.Password = ((PasswordBox)sender).Password;
    }
  }
}
