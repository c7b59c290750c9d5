using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifAddressCheckEditPage.xaml
    /// </summary>
    public partial class CrifAddressCheckEditPage : UserControl
    {
        /// <summary>
        /// Its fields stand in the markup, in PART_InputPanel, where the input frame adds its own panels after
        /// them.
        /// </summary>
        public CrifAddressCheckEditPage()
        {
            InitializeComponent();
        }
    }
}
