using System.Windows.Controls;

namespace Garnodex.ERV.SettingsPages
{
    /// <summary>
    /// Settings page of the interface versions of the ERV applications; its data context is an ErvAppVersionsSettingsPageVm.
    /// </summary>
    public partial class ErvAppVersionsSettingsPage : UserControl
    {
        public ErvAppVersionsSettingsPage()
        {
            InitializeComponent();
        }
    }
}
