/*
 * Code-behind that loads the dialog's XAML and mirrors the open state from an OpenChanged event
 * onto layoutButton.
 */
using System.Windows.Controls;

namespace Garnodex.Controls
{
    /// <summary>
    /// Interaktionslogik für DocumentViewerDialog.xaml
    /// </summary>
    public partial class DocumentViewerDialog : UserControl
    {
        public DocumentViewerDialog()
        {
            InitializeComponent();
        }        

        void chooser_OpenChanged(object sender, OpenChangedEventArgs args)
        {
            // Keeps layoutButton.IsOpen equal to whatever open state the event reports.
            layoutButton.IsOpen = args.Open;
        }
    }
}
