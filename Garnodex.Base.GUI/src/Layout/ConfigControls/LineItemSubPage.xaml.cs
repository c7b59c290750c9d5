using System.Windows.Controls;

namespace Garnodex.Base.GUI.Layout.ConfigControls
{
    /// <summary>
    /// Settings page of a print element in the page designer; its data context is the LineItemSubPageVm.
    /// </summary>
    public partial class LineItemSubPage : UserControl
    {
        public LineItemSubPage()
        {
            InitializeComponent();
        }
    }
}
