/*
 * WPF user control whose content comes entirely from its XAML markup.
 */
using System.Windows.Controls;

namespace Garnodex.PdfTools
{
    /// <summary>
    /// Interaktionslogik für PrintdialogView.xaml
    /// </summary>
    public partial class PrintdialogView : UserControl
    {
        public PrintdialogView()
        {
            // Builds the XAML-defined elements; they are not available until this call returns.
            InitializeComponent();
        }
    }
}
