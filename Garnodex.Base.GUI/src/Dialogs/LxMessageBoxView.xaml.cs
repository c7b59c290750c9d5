using System.Windows.Controls;

namespace Garnodex.Base.GUI.Dialogs
{
    /// <summary>
    /// The view of the message, details and exception boxes; its data context is an LxMessageBoxVm.
    /// </summary>
    public partial class LxMessageBoxView : UserControl
    {
        public LxMessageBoxView()
        {
            InitializeComponent();
        }
    }
}
