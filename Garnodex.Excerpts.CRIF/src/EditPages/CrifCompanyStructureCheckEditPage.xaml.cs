using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifCompanyStructureCheckEditPage.xaml
    /// </summary>
    public partial class CrifCompanyStructureCheckEditPage : UserControl
    {
        /// <summary>
        /// Input page for the company-structure check: its fields stand in the markup, in PART_InputPanel,
        /// where the input frame adds its own panels after them.
        /// </summary>
        public CrifCompanyStructureCheckEditPage()
        {
            InitializeComponent();
        }
    }
}
