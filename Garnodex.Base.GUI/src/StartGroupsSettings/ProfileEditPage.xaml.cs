/*
 * Code-behind for the start groups settings user control; its constructor loads the markup-defined
 * layout through InitializeComponent before the control is used.
 */
namespace Garnodex.Base.GUI.StartGroupsSettings
{
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Interaction logic for StartGroupsSettingsPage.xaml
	/// </summary>
	public partial class StartGroupsSettingsPage : UserControl
	{
		public StartGroupsSettingsPage()
		{
			InitializeComponent();
		}

		private void CheckBox_Checked(object sender, RoutedEventArgs e)
		{
		}
	}
}
