/*
 * Code-behind for a user control whose constructor only loads its XAML markup.
 */
using System.Windows.Controls;

namespace Garnodex.ObjectUI.Views
{
    /// <summary>
    /// Interaktionslogik für TabbedEditView.xaml
    /// </summary>
    public partial class TabbedEditView : UserControl
    {
        public TabbedEditView()
        {
            this.InitializeComponent();
        }
    }
}
