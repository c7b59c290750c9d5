using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.Dialogs
{
    /// <summary>
    /// View of CommentDialog; its logic is in the view model that sets the DataContext.
    /// </summary>
    public partial class CommentDialog : Window
    {
        public CommentDialog()
        {
            InitializeComponent();
        }
    }
}
