using System.Windows.Controls;

namespace Garnodex.Navigation
{
    /// <summary>
    /// The content of a workbench tab: the view of its open page (DataContext: LxTab).
    /// </summary>
    public partial class LxTabView : UserControl
    {
        public LxTabView()
        {
            InitializeComponent();
        }
    }
}
