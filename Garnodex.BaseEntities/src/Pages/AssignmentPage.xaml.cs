/*
 * WPF code-behind for a folder-picking page; both dialog view models below create it and set
 * themselves as its DataContext.
 */
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.Pages
{
    /// <summary>
    /// Interaction logic for AssignmentPage.xaml
    /// </summary>
    public partial class AssignmentPage : UserControl
    {
        public AssignmentPage()
        {
            InitializeComponent();
        }
       
    }
}
