using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifCreditCheckEditPage.xaml
    /// </summary>
    public partial class CrifCreditCheckEditPage : UserControl
    {
        /// <summary>
        /// Input page for the credit check; fields are filled into PART_InputPanel.
        /// </summary>
        public CrifCreditCheckEditPage()
        {
            InitializeComponent();
        }
    }
}
