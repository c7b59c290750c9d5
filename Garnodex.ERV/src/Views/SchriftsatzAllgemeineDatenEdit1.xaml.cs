using System.Windows.Controls;

namespace Garnodex.ERV.Views
{
    /// <summary>
    /// Edit content of the general data of a filing (SchriftsatzAllgemeineDatenAllgemeinViewModel).
    /// </summary>
    public partial class SchriftsatzAllgemeineDatenEdit1 : UserControl
    {
        public SchriftsatzAllgemeineDatenEdit1()
        {
            InitializeComponent();
        }
    }
}
