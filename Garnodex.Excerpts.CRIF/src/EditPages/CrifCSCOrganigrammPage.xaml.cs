using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifCSCOrganigrammPage.xaml
    /// </summary>
    public partial class CrifCSCOrganigrammPage : UserControl
    {
        /// <summary>
        /// Input page for the shareholder chart query: its fields stand in the markup, in PART_InputPanel,
        /// where the input frame adds its own panels after them.
        /// </summary>
        public CrifCSCOrganigrammPage()
        {
            InitializeComponent();
        }
    }
}
