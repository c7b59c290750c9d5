/*
 * Code-behind that mirrors a chooser's open state onto the layout button and closes the save,
 * print and mail drop-downs on mouse leave or on a click.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Garnodex.Controls;
using Garnodex.DocumentHelper;
using Garnodex.Embeddable.Shared;
using Garnodex.Helpers;
using Xceed.Wpf.Toolkit;

namespace Garnodex.Excerpts.EditPages
{
	/// <summary>
	/// Interaction logic for XpsViewerPage.xaml
	/// </summary>
	public partial class XpsViewerPage : UserControl
	{
		public XpsViewerPage()
		{
			this.InitializeComponent();
		}

		void chooser_OpenChanged(object sender, OpenChangedEventArgs args)
		{
			this.LayoutButton.IsOpen = args.Open;
		}

		private void savebutton_MouseLeave(object sender, MouseEventArgs e)
		{
			savebutton.IsOpen = false;
		}

		private void printButton_MouseLeave(object sender, MouseEventArgs e)
		{
			printButton.IsOpen = false;
		}

		/// <summary>
		/// Collapses all three drop-downs together, so none of them stays open after this click.
		/// </summary>
		private void Button_Click(object sender, RoutedEventArgs e)
		{
			printButton.IsOpen = false;
			mailbutton.IsOpen = false;
			savebutton.IsOpen = false;
		}
	}
}
