using System.Windows.Controls;

namespace Garnodex.ObjectUI.Views
{
    /// <summary>
    /// Edit content of an EditPageGroupViewModel: shows the group's SubView.
    /// </summary>
    public partial class EditPageGroupView : UserControl
    {
        public EditPageGroupView()
        {
            this.InitializeComponent();
        }
    }
}
