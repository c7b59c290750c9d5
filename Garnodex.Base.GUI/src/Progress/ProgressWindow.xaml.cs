using System.Windows;

namespace Garnodex.Base.GUI.Progress
{
    /// <summary>
    /// Stand-alone progress window used when the application has no navigation; its data context is a ProgressWindowVm.
    /// </summary>
    public partial class ProgressWindow : Window
    {
        public ProgressWindow()
        {
            InitializeComponent();
        }
    }
}
