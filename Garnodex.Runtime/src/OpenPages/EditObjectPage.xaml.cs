/*
 * Code-behind for an edit view that closes WorkButton whenever a mouse button is released anywhere
 * inside Workmenu.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.OpenPages
{
    /// <summary>
    /// Interaction logic for EditObjectPage.xaml
    /// </summary>
    public partial class EditObjectPage : UserControl
    {
        public EditObjectPage()
        {
            InitializeComponent();
            // Attached after InitializeComponent, which creates Workmenu; because this is the
            // tunnelling preview event, the handler runs before the clicked child handles the
            // release.
            Workmenu.PreviewMouseUp += new MouseButtonEventHandler(WorkButton_PreviewMouseUp);
            

        }

        private void WorkButton_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            if (WorkButton.IsOpen)
            {
                WorkButton.IsOpen = false;
            }
        }


        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
