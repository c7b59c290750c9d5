/*
 * Code-behind of the dialog view paired with InfosDialogVm; it only loads its XAML markup.
 */
using System.Windows.Controls;

namespace Garnodex.ERV.Tray
{
    public partial class InfosDialog : UserControl
    {
        public InfosDialog()
        {
            InitializeComponent();
        }
    }
}
