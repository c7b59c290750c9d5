/*
 * Code-behind for the start page control; its constructor loads the control's markup.
 */
namespace Garnodex.Base.GUI.StartPages
{
	using System.Windows.Controls;

	public partial class StartMainPage : UserControl
	{
		public StartMainPage()
		{
			InitializeComponent();
		}
	}
}
