using System.Windows.Controls;

namespace Garnodex.Base.GUI.Layout.ConfigControls
{
    /// <summary>
    /// Page of the variable chooser dialog; its data context is a ViewVariablesVm.
    /// </summary>
    public partial class ViewVariables : UserControl
    {
        public ViewVariables()
        {
            InitializeComponent();
        }
    }
}
