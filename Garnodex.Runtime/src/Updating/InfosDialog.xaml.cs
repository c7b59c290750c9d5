using System.Windows.Controls;

namespace Garnodex.Updating
{
    /// <summary>
    /// The update information dialog: the version state and the news of the version file (DataContext:
    /// InfosDialogVm).
    /// </summary>
    public partial class InfosDialog : UserControl
    {
        public InfosDialog()
        {
            InitializeComponent();
        }
    }
}
