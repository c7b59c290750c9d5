using System.Windows.Controls;
using Garnodex.Base;
using Garnodex.Infrastructure;

namespace Garnodex.Search
{
	/// <summary>
	/// Interaction logic for SearchPage.xaml
	/// </summary>
	public partial class SearchPage : UserControl
	{
		/// <summary>
		/// Code-behind for the main search page, loading only its XAML.
		/// </summary>
		public SearchPage()
		{
			InitializeComponent();
		}
	}
}
