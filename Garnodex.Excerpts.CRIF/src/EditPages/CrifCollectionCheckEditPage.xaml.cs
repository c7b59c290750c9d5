using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifCollectionCheckEditPage.xaml
    /// </summary>
    public partial class CrifCollectionCheckEditPage : UserControl
    {
        /// <summary>
        /// Input page for the collection check: its fields stand in the markup, in PART_InputPanel, where the
        /// input frame adds its own panels after them.
        /// </summary>
        public CrifCollectionCheckEditPage()
        {
            InitializeComponent();
        }
    }
}
