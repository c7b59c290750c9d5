using System.Windows.Controls;

namespace Garnodex.Tray
{
    /// <summary>
    /// A text pop-up of the tray: title, text and its actions (DataContext: TrayTextPageVm).
    /// </summary>
    public partial class TrayTextPage : UserControl
    {
        public TrayTextPage()
        {
            InitializeComponent();
        }
    }
}
