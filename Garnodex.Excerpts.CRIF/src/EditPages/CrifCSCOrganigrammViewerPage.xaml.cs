/*
 * Code-behind for the shareholder chart viewer whose handlers only close popups: a mouse-up on
 * savebutton sets its IsOpen to false, and Button_Click closes both mailbutton and savebutton, so
 * neither stays open afterwards.
 */
using System.Windows.Controls;
using System.Windows;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifCSCOrganigrammViewerPage.xaml
    /// </summary>
    public partial class CrifCSCOrganigrammViewerPage : UserControl
    {
        public CrifCSCOrganigrammViewerPage()
        {
            InitializeComponent();
        }

        private void savebutton_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            savebutton.IsOpen = false;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            mailbutton.IsOpen = false;
            savebutton.IsOpen = false;
        }
    }
}
