using System.Windows.Controls;

namespace Garnodex.ERV.RightsPages
{
    /// <summary>
    /// Rights page of the ERV commands; its data context is an ErvRightsVm (general rights and one entry a code).
    /// </summary>
    public partial class ErvRightsView : UserControl
    {
        public ErvRightsView()
        {
            InitializeComponent();
        }
    }
}
