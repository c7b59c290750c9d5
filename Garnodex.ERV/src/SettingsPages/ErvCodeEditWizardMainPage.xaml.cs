using System.Windows.Controls;

namespace Garnodex.ERV.SettingsPages
{
    /// <summary>
    /// First page of the code wizard dialog; ErvCodeEditWizardVm replaces it with its step pages on the first update.
    /// </summary>
    public partial class ErvCodeEditWizardMainPage : UserControl
    {
        public ErvCodeEditWizardMainPage()
        {
            InitializeComponent();
        }
    }
}
