using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Themes
{
    /// <summary>
    /// The choice of the colour theme and its accent (DataContext: ThemeDialogVm).
    /// </summary>
    public partial class ThemeDialogView : UserControl
    {
        public ThemeDialogView()
        {
            InitializeComponent();
        }
    }
}
