using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifAMLEditPage.xaml
    /// </summary>
    public partial class CrifAMLEditPage : UserControl
    {
        /// <summary>
        /// Its fields stand in the markup, in PART_InputPanel, where the input frame adds its own panels after
        /// them.
        /// </summary>
        public CrifAMLEditPage()
        {
            InitializeComponent();
        }
    }
}
