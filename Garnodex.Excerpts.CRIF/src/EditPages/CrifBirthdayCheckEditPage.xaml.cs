using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifBirthdayCheckEditPage.xaml
    /// </summary>
    public partial class CrifBirthdayCheckEditPage : UserControl
    {
        /// <summary>
        /// Input page for the birthday check: its fields stand in the markup, in PART_InputPanel, where the
        /// input frame adds its own panels after them.
        /// </summary>
        public CrifBirthdayCheckEditPage()
        {
            InitializeComponent();
        }
    }
}
