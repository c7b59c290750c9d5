using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifAMLEditPage.xaml
    /// </summary>
    public partial class CrifAMLEditPage : UserControl
    {
        /// <summary>
        /// Holds only the input panel named PART_InputPanel.
        /// </summary>
        public CrifAMLEditPage()
        {
            InitializeComponent();
        }
    }
}
