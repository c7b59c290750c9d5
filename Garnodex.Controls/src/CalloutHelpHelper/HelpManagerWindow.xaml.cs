/*
 * Code-behind that only loads the window's XAML; its Closing handler does nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace Garnodex.Controls.CalloutHelpHelper
{
	public partial class HelpManagerWindow : Window
    {
        public HelpManagerWindow()
        {
            InitializeComponent();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
        }
    }
}
