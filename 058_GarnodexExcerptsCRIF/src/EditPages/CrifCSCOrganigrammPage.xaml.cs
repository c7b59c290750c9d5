using System.Windows.Controls;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifCSCOrganigrammPage.xaml
    /// </summary>
    public partial class CrifCSCOrganigrammPage : UserControl
    {
        /// <summary>
        /// Input page for the shareholder chart query; its markup holds only an empty grid.
        /// </summary>
        public CrifCSCOrganigrammPage()
        {
            InitializeComponent();
        }
    }
}
