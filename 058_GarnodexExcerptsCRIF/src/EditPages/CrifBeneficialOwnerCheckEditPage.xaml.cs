using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifBeneficialOwnerCheckEditPage.xaml
    /// </summary>
    public partial class CrifBeneficialOwnerCheckEditPage : UserControl
    {
        /// <summary>
        /// Input page for the beneficial-owner check; fields are filled into PART_InputPanel.
        /// </summary>
        public CrifBeneficialOwnerCheckEditPage()
        {
            InitializeComponent();
        }
    }
}
