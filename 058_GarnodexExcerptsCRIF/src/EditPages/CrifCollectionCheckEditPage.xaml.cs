using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifCollectionCheckEditPage.xaml
    /// </summary>
    public partial class CrifCollectionCheckEditPage : UserControl
    {
        /// <summary>
        /// Input page for the collection check; fields are filled into PART_InputPanel.
        /// </summary>
        public CrifCollectionCheckEditPage()
        {
            InitializeComponent();
        }
    }
}
