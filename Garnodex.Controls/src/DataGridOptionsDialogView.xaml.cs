/*
 * Code-behind whose only work is loading the view's XAML through InitializeComponent.
 */
using System.Windows.Controls;

namespace Garnodex.Controls
{
    /// <summary>
    /// Interaktionslogik für DataGridOptionsDialogView.xaml
    /// </summary>
    public partial class DataGridOptionsDialogView : UserControl
    {
        public DataGridOptionsDialogView()
        {
            InitializeComponent();
        }
    }
}
