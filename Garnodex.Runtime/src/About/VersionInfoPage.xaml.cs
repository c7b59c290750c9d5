using System.Windows.Controls;

namespace Garnodex.About
{
    /// <summary>
    /// The installed versions of the about dialog (DataContext: VersionInfoPageVm).
    /// </summary>
    public partial class VersionInfoPage : UserControl
    {
        public VersionInfoPage()
        {
            InitializeComponent();
        }
    }
}
