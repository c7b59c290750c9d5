using System.Windows.Controls;

namespace Garnodex.ERV.Views
{
    /// <summary>
    /// Edit content of one party of a filing: its fields and its person (BeteiligterViewModel).
    /// </summary>
    public partial class BeteiligterEdit : UserControl
    {
        public BeteiligterEdit()
        {
            InitializeComponent();
        }
    }
}
