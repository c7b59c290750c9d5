using System.Windows.Controls;

namespace Garnodex.About
{
    /// <summary>
    /// The contact page of the about dialog (DataContext: TalravoPageVm).
    /// </summary>
    public partial class TalravoPage : UserControl
    {
        public TalravoPage()
        {
            InitializeComponent();
        }
    }
}
