/*
 * Code-behind for the misc actions start group view; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace Garnodex.Base.GUI.ActionPages
{
    public partial class MiscActionStartGroup : UserControl
    {
        public MiscActionStartGroup()
        {
            InitializeComponent();
        }
    }
}
