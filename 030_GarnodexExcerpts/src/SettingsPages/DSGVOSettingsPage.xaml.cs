  using System.Windows.Controls;

namespace Garnodex.Excerpts.SettingsPages
{
    /// <summary>
    /// Interaction logic for DSGVOSettingsPage.xaml
    /// </summary>
    public partial class DSGVOSettingsPage : UserControl
    {
        /// <summary>
        /// Page with an empty layout; it holds no settings of its own.
        /// </summary>
        public DSGVOSettingsPage()
        {
            InitializeComponent();
        }
    }
}
