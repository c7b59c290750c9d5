/*
 * Code-behind for a viewer user control that builds its XAML and, on the save button's preview
 * mouse-up, sets savebutton.IsOpen to false.
 */
using System.Windows.Controls;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// Interaction logic for PlainTextViewerPage.xaml
    /// </summary>
    public partial class PlainTextViewerPage : UserControl
    {
        public PlainTextViewerPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs in the preview phase of the mouse release, so IsOpen is cleared while the click is
        /// still being routed.
        /// </summary>
        private void savebutton_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            savebutton.IsOpen = false;
        }
    }
}
