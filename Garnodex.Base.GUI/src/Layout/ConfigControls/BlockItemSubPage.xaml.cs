using System.Windows.Controls;

namespace Garnodex.Base.GUI.Layout.ConfigControls
{
    /// <summary>
    /// Settings page of a print element in the page designer; its data context is the BlockItemSubPageVm.
    /// </summary>
    public partial class BlockItemSubPage : UserControl
    {
        public BlockItemSubPage()
        {
            InitializeComponent();
        }
    }
}
