using System.Windows.Controls;

namespace Garnodex.Controls
{
	/// <summary>
	/// Interaktionslogik für RightsPage.xaml
	/// </summary>
	public partial class RightsPage : UserControl
	{
		/// <summary>
		/// Only loads the XAML; RightsPageVm is the DataContext.
		/// </summary>
		public RightsPage()
		{
			this.InitializeComponent();
		}
	}
}
