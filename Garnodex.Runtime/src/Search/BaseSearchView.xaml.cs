using Garnodex.Infrastructure;
using System.Windows.Controls;

namespace Garnodex.Search
{
	/// <summary>
	/// Interaction logic for BaseSearchView.xaml
	/// </summary>
	public partial class BaseSearchView : UserControl
	{
		/// <summary>
		/// Code-behind for the shared search view, loading only its XAML.
		/// </summary>
		public BaseSearchView()
		{
			InitializeComponent();
		}
	}
}
