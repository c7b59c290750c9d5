/*
 * Code-behind for a WPF dialog window that only loads its XAML; FolderNameWindowVm creates it,
 * binds it and shows it modally.
 */
using Garnodex.Infrastructure;
using System.Windows;

namespace Garnodex.BaseEntities.NavBarItems
{
    /// <summary>
    /// Interaction logic for FolderNameWindow.xaml
    /// </summary>
    public partial class FolderNameWindow : Window
    {
        public FolderNameWindow()
        {
            InitializeComponent();
        }
    }
}
