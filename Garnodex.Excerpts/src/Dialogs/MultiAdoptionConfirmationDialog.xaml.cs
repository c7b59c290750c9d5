/*
 * Code-behind for the multi-adoption confirmation view; the constructor only loads its XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.Dialogs
{
	/// <summary>
	/// Interaktionslogik für MultiAdoptionConfirmationDialog.xaml
	/// </summary>
	public partial class MultiAdoptionConfirmationDialog : UserControl
	{
		public MultiAdoptionConfirmationDialog()
		{
			InitializeComponent();
		}
	}
}
