using System.Windows.Controls;

namespace Garnodex.Base.Dialogs
{
    /// <summary>
    /// Interaction logic for WizardDialog.xaml
    /// </summary>
    public partial class WizardDialog
    {
        /// <summary>
        /// Same host as StandardDialog with extra Back and Next buttons bound to WizardDialogVm.
        /// </summary>
        public WizardDialog()
        {
            InitializeComponent();
        }
    }
}
