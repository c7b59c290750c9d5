using System.Windows.Controls;

namespace Garnodex.Base.GUI.Layout.ConfigControls
{
    /// <summary>
    /// Settings page of a print element in the page designer; its data context is the ImageItemSubPageVm.
    /// </summary>
    public partial class ImageItemSubPage : UserControl
    {
        public ImageItemSubPage()
        {
            InitializeComponent();
        }
    }
}
