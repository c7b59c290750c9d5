using System.Windows.Controls;

namespace Garnodex.Base.GUI.Dialogs
{
    /// <summary>
    /// Page of the terms-of-use dialog; its data context is an AcceptAgbDialogDialogVm.
    /// </summary>
    public partial class AcceptAgbDialogDialog : UserControl
    {
        public AcceptAgbDialogDialog()
        {
            InitializeComponent();
        }
    }
}
