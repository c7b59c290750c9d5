using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifAddressCheckEditPage.xaml
    /// </summary>
    public partial class CrifAddressCheckEditPage : UserControl
    {
        /// <summary>
        /// Holds only the input panel named PART_InputPanel.
        /// </summary>
        public CrifAddressCheckEditPage()
        {
            InitializeComponent();
        }
    }
}
