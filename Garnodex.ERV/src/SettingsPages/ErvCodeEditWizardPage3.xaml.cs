using System.Windows.Controls;

namespace Garnodex.ERV.SettingsPages
{
    /// <summary>
    /// Wizard step 3: the entered code data and the result of the checks against the service (ErvCodeEditWizardVm).
    /// </summary>
    public partial class ErvCodeEditWizardPage3 : UserControl
    {
        public ErvCodeEditWizardPage3()
        {
            InitializeComponent();
        }
    }
}
