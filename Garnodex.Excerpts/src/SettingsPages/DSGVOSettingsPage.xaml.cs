  using System.Windows.Controls;

namespace Garnodex.Excerpts.SettingsPages
{
    /// <summary>
    /// Interaction logic for DSGVOSettingsPage.xaml
    /// </summary>
    public partial class DSGVOSettingsPage : UserControl
    {
        /// <summary>
        /// The customer data rows and the check; its logic is in DSGVOSettingsPageVm.
        /// </summary>
        public DSGVOSettingsPage()
        {
            InitializeComponent();
        }
    }
}
