/*
 * WPF code-behind for a user control that only loads its XAML content.
 */
using System.Windows.Controls;

namespace Garnodex.Settings
{
    public partial class DebuggingSettingsPage : UserControl
    {
        public DebuggingSettingsPage()
        {
            InitializeComponent();
        }
    }
}
