using System.Windows.Controls;

namespace Garnodex.Base.GUI.SettingsDialog
{
    /// <summary>
    /// Search result page of the settings dialog; its data context is a SearchSettingsPageVm.
    /// </summary>
    public partial class SearchSettingsPage : UserControl
    {
        public SearchSettingsPage()
        {
            InitializeComponent();
        }
    }
}
