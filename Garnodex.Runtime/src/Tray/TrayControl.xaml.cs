using System.Windows.Controls;

namespace Garnodex.Tray
{
    /// <summary>
    /// The balloon of the tray icon: the pop-ups of the tray server (DataContext: TrayServer).
    /// </summary>
    public partial class TrayControl : UserControl
    {
        public TrayControl()
        {
            InitializeComponent();
        }
    }
}
