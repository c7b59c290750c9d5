/*
 * Code-behind for the actions navigation-bar view; it only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Base.GUI.ActionPages
{
    /// <summary>
    /// Interaction logic for ActionNavBarView.xaml
    /// </summary>
    public partial class ActionNavBarView : UserControl
    {
        public ActionNavBarView()
        {
            InitializeComponent();
        }


    }
}
