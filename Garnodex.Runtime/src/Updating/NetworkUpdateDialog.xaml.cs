using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Updating
{
    /// <summary>
    /// The sessions that still use the database before an update (DataContext: NetworkUpdateDialogVm).
    /// </summary>
    public partial class NetworkUpdateDialog : UserControl
    {
        public NetworkUpdateDialog()
        {
            InitializeComponent();
        }
    }
}
