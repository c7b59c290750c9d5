/*
 * Code-behind for the print-preview dialog view. It only loads the XAML layout, and
 * DocumentManager pairs it with PDFViewDialogVm.
 */
using System.Windows;
using System.Windows.Controls;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Helpers;

namespace Garnodex.ObjectUI.PdfViewer
{
    /// <summary>
    /// Interaktionslogik für PDFViewDialog.xaml
    /// </summary>
    public partial class PDFViewDialog : UserControl
    {
        public PDFViewDialog()
        {
            InitializeComponent();
        }
    }
}
