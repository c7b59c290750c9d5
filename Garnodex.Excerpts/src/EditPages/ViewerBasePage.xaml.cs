/*
 * Code-behind for the base viewer user control; it builds the XAML and sets savebutton.IsOpen to
 * false on the preview mouse-up.
 */
using System.Windows.Controls;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// Interaction logic for ViewerBasePage.xaml
    /// </summary>
    public partial class ViewerBasePage : UserControl
    {
        public ViewerBasePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs in the tunnelling preview phase of the mouse release over the save button.
        /// </summary>
        private void savebutton_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            savebutton.IsOpen = false;
        }
    }
}
