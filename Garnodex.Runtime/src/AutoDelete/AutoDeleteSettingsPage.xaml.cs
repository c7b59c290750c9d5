/*
 * Code-behind for the auto-delete settings page; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Garnodex.AutoDelete
{
	public partial class AutoDeleteSettingsPage : UserControl
	{
		public AutoDeleteSettingsPage()
		{
			this.InitializeComponent();
		}
	}
}
