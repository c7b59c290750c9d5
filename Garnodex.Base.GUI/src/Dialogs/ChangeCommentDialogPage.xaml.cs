/*
 * Code-behind for the comment dialog page; it only loads its XAML and adds no behaviour.
 */
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Base.GUI.Dialogs
{
    /// <summary>
    /// Interaktionslogik für ChangeCommentDialogPage.xaml
    /// </summary>
    public partial class ChangeCommentDialogPage : UserControl
    {

        public ChangeCommentDialogPage()
        {
            InitializeComponent();
        }
    }
}
