using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Updating
{
    /// <summary>
    /// The notice that an update waits for this program to end (DataContext: AdminWaitingToUpdateDialogVm).
    /// </summary>
    public partial class AdminWaitingToUpdateDialog : UserControl
    {
        public AdminWaitingToUpdateDialog()
        {
            InitializeComponent();
        }
    }
}
