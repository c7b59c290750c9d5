using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.Dialogs
{
    /// <summary>
    /// View of the CRIF hit-list dialog; its logic is in ChooseResultDialogVm.
    /// </summary>
    public partial class ChooseResultDialog : UserControl
    {
        public ChooseResultDialog()
        {
            InitializeComponent();
        }
    }
}
