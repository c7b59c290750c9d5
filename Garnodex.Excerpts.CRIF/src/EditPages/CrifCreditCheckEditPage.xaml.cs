using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifCreditCheckEditPage.xaml
    /// </summary>
    public partial class CrifCreditCheckEditPage : UserControl
    {
        /// <summary>
        /// Input page for the credit check: its fields stand in the markup, in PART_InputPanel, where the input
        /// frame adds its own panels after them.
        /// </summary>
        public CrifCreditCheckEditPage()
        {
            InitializeComponent();
        }
    }
}
