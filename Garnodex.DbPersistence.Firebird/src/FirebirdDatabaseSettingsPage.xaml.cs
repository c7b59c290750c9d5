using Garnodex.Infrastructure;
using System.Windows.Controls;


namespace Garnodex.DbPersistence.Firebird
{
	/// <summary>
	/// Interaction logic for FirebirdDatabaseSettingsPage.xaml
	/// </summary>
	public partial class FirebirdDatabaseSettingsPage : UserControl
	{
		/// <summary>
		/// All values come through bindings to the view model; the password box, which cannot be
		/// bound, hands its text over in pbPassword_PasswordChanged.
		/// </summary>
		public FirebirdDatabaseSettingsPage()
		{
			InitializeComponent();
		}

		private void pbPassword_PasswordChanged(object sender, System.Windows.RoutedEventArgs e)
		{
			if (DataContext is FirebirdDatabaseSettingsPageVm vm)
				vm.Password = pbPassword.Password;
		}
	}
}
