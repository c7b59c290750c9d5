using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.SettingsPages
{
    /// <summary>
    /// View of ExportFilesSettingsPage; its logic is in the view model that sets the DataContext.
    /// </summary>
    public partial class ExportFilesSettingsPage : UserControl
    {
        public ExportFilesSettingsPage()
        {
            InitializeComponent();
        }
    }
}
