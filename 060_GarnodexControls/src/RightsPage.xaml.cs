using System.Windows.Controls;

namespace Garnodex.Controls
{
	/// <summary>
	/// Interaktionslogik für RightsPage.xaml
	/// </summary>
	public partial class RightsPage : UserControl
	{
		/// <summary>
		/// Only loads the XAML; the page declares no elements.
		/// </summary>
		public RightsPage()
		{
			this.InitializeComponent();
		}
	}
}
