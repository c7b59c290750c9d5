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
		/// All values come through bindings to the view model; the password box has no binding.
		/// </summary>
		public FirebirdDatabaseSettingsPage()
		{
			InitializeComponent();
		}
	}
}
