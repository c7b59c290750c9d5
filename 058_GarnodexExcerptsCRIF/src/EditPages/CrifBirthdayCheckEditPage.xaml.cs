using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifBirthdayCheckEditPage.xaml
    /// </summary>
    public partial class CrifBirthdayCheckEditPage : UserControl
    {
        /// <summary>
        /// Input page for the birthday check; fields are filled into PART_InputPanel.
        /// </summary>
        public CrifBirthdayCheckEditPage()
        {
            InitializeComponent();
        }
    }
}
