/*
 * Code-behind for the favorite actions page; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace Garnodex.Base.GUI.ActionPages
{
    public partial class FavoriteActionsPage : UserControl
    {
        public FavoriteActionsPage()
        {
            InitializeComponent();
        }
    }
}
