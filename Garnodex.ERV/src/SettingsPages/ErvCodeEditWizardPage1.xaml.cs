using System.Windows.Controls;

namespace Garnodex.ERV.SettingsPages
{
    /// <summary>
    /// Wizard step 1: code, main or sub code, transfer service, server and certificate (ErvCodeEditWizardVm).
    /// </summary>
    public partial class ErvCodeEditWizardPage1 : UserControl
    {
        public ErvCodeEditWizardPage1()
        {
            InitializeComponent();
        }
    }
}
