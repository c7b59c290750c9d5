using System.Windows.Controls;

namespace Garnodex.ERV.Tray
{
    /// <summary>
    /// Dialog page of a transfer protocol; its data context is an ErvProtocolDialogVm.
    /// </summary>
    public partial class ErvProtocolDialogPage : UserControl
    {
        public ErvProtocolDialogPage()
        {
            InitializeComponent();
        }
    }
}
