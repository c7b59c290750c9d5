/*
 * Code-behind for the import-from-object dialog view; the constructor only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.Dialogs
{
	/// <summary>
	/// Interaktionslogik für ImportFileFromObjectDialog.xaml
	/// </summary>
	public partial class ImportFileFromObjectDialog : UserControl
	{
		public ImportFileFromObjectDialog()
		{
			InitializeComponent();
		}
    }
}
