using System.Windows.Controls;

namespace Garnodex.About
{
	/// <summary>
	/// Interaction logic for AboutDialog.xaml
	/// </summary>
	public partial class AboutDialog : UserControl
	{
		/// <summary>
		/// Layout comes from XAML; the view model is set from outside.
		/// </summary>
		public AboutDialog()
		{
			this.InitializeComponent();
    }
  }
}
