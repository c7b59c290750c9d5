using System.Windows.Controls;

namespace Garnodex.Base.GUI.Progress
{
    /// <summary>
    /// Progress shown inside the application's modal navigation; its data context is a ProgressWindowVm.
    /// </summary>
    public partial class ProgressUserControl : UserControl
    {
        public ProgressUserControl()
        {
            InitializeComponent();
        }
    }
}
