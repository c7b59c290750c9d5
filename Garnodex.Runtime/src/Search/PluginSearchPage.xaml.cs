using System.Windows.Controls;
using Garnodex.Base;
using Garnodex.Infrastructure;

namespace Garnodex.Search
{
	/// <summary>
	/// Interaction logic for PluginSearchPage.xaml
	/// </summary>
	public partial class PluginSearchPage : UserControl
	{
		/// <summary>
		/// Code-behind for the plugin search page, loading only its XAML.
		/// </summary>
		public PluginSearchPage()
		{
			InitializeComponent();
		}
	}
}
