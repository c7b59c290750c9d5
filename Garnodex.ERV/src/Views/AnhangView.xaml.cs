using System.Windows.Controls;

namespace Garnodex.ERV.Views
{
    /// <summary>
    /// Read-only view of one attachment: its summary text and its file (AnhangViewModel).
    /// </summary>
    public partial class AnhangView : UserControl
    {
        public AnhangView()
        {
            InitializeComponent();
        }
    }
}
