using System.Windows.Controls;

namespace Garnodex.ERV.StartGroups
{
    /// <summary>
    /// Start-page group of the ERV actions; its data context is an ErvStartGroupVm.
    /// </summary>
    public partial class ErvStartGroup : UserControl
    {
        public ErvStartGroup()
        {
            InitializeComponent();
        }
    }
}
