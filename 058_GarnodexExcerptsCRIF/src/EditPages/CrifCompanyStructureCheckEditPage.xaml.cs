using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifCompanyStructureCheckEditPage.xaml
    /// </summary>
    public partial class CrifCompanyStructureCheckEditPage : UserControl
    {
        /// <summary>
        /// Input page for the company-structure check; fields are filled into PART_InputPanel.
        /// </summary>
        public CrifCompanyStructureCheckEditPage()
        {
            InitializeComponent();
        }
    }
}
