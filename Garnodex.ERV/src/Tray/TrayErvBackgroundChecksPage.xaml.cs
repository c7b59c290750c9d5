/*
 * Code-behind of the tray popup view; it only loads its XAML markup.
 */
using System.Windows.Controls;

namespace Garnodex.ERV.Tray
{
    public partial class TrayErvBackgroundChecksPage : UserControl
    {
        public TrayErvBackgroundChecksPage()
        {
            InitializeComponent();
        }
    }
}
