using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifBeneficialOwnerCheckEditPage.xaml
    /// </summary>
    public partial class CrifBeneficialOwnerCheckEditPage : UserControl
    {
        /// <summary>
        /// Input page for the beneficial-owner check: its fields stand in the markup, in PART_InputPanel, where
        /// the input frame adds its own panels after them.
        /// </summary>
        public CrifBeneficialOwnerCheckEditPage()
        {
            InitializeComponent();
        }
    }
}
