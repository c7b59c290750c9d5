/*
 * WPF code-behind for a window that only loads its XAML content.
 */
using System.Windows;

namespace Garnodex.Settings
{
    public partial class UserStackImportDialog : Window
    {
        public UserStackImportDialog()
        {
            InitializeComponent();
        }
    }
}
