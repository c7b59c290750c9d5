using System.Windows.Controls;

namespace Garnodex.ObjectUI.Views
{
    /// <summary>
    /// Edit content of a group without children: its ExtendedProperties, each in the template of its input kind (ResourceDict.xaml).
    /// </summary>
    public partial class EditGroupList : UserControl
    {
        public EditGroupList()
        {
            this.InitializeComponent();
        }
    }
}
