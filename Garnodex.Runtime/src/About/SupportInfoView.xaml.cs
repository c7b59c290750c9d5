using System.Windows.Controls;

namespace Garnodex.About
{
    /// <summary>
    /// The support information of the about dialog (DataContext: SupportInfoViewVm).
    /// </summary>
    public partial class SupportInfoView : UserControl
    {
        public SupportInfoView()
        {
            InitializeComponent();
        }
    }
}
