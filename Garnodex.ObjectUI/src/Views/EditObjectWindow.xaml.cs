/*
 * Code-behind for a WPF window whose constructor only loads its XAML-defined content.
 */
using System.Windows;

namespace Garnodex.ObjectUI.Views
{
    /// <summary>
    /// Interaktionslogik für EditObjectWindow.xaml.
    /// </summary>
    public partial class EditObjectWindow : Window
    {
        public EditObjectWindow()
        {
            this.InitializeComponent();
        }
    }
}
