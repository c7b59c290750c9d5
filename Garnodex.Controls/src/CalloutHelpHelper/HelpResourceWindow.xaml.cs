using System.Windows;

namespace Garnodex.Controls.CalloutHelpHelper
{
    /// <summary>
    /// Edits the help text and link of a CalloutHelp in its resource file (HelpResourceWindowVm sets itself as DataContext).
    /// </summary>
    public partial class HelpResourceWindow : Window
    {
        public HelpResourceWindow()
        {
            InitializeComponent();
        }
    }
}
