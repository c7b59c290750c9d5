using System.Windows.Controls;

namespace Garnodex.ERV.Firmenbuch.Views
{
    /// <summary>
    /// Shows the result of the VIVA online check; created by VivaValidationResultViewModel.
    /// </summary>
    public partial class VivaValidationResultView : UserControl
    {
        public VivaValidationResultView()
        {
            InitializeComponent();
        }
    }
}
