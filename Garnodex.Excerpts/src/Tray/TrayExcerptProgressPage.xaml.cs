using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.Tray
{
    /// <summary>
    /// View of TrayExcerptProgressPage; its logic is in the view model that sets the DataContext.
    /// </summary>
    public partial class TrayExcerptProgressPage : UserControl
    {
        public TrayExcerptProgressPage()
        {
            InitializeComponent();
        }
    }
}
