using System.Windows;
using Garnodex.Controls;
using Garnodex.Helpers.ExpressionToolbox;

namespace Garnodex.ERV.FilterControls
{
	/// <summary>
	/// Interaction logic for ErvFilterView.xaml
	/// </summary>
	public partial class ErvFilterView
	{
		/// <summary>
		/// Creates the XAML-defined layout; the view model comes in through DataContext, which this
		/// constructor never sets.
		/// </summary>
		public ErvFilterView()
		{
			this.InitializeComponent();
		}
	}
}
