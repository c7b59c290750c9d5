using System.Windows.Controls;

namespace Garnodex.ObjectUI.Views
{
    /// <summary>
    /// Read-only content of a group (GroupViewModel.CreateViewContent): its Text.
    /// </summary>
    public partial class StandardTextView : UserControl
    {
        public StandardTextView()
        {
            this.InitializeComponent();
        }
    }
}
