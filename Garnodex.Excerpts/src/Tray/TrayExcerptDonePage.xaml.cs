using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.Tray
{
    /// <summary>
    /// View of TrayExcerptDonePage; its logic is in the view model that sets the DataContext.
    /// </summary>
    public partial class TrayExcerptDonePage : UserControl
    {
        public TrayExcerptDonePage()
        {
            InitializeComponent();
        }
    }
}
