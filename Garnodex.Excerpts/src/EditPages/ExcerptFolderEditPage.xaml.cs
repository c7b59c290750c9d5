/*
 * Code-behind for the excerpt folder edit page that does nothing beyond loading its XAML-defined
 * content.
 */
using System.Windows.Controls;
using Garnodex.Controls;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// Interaktionslogik für ExcerptFolderEditPage.xaml
    /// </summary>
    public partial class ExcerptFolderEditPage : UserControl
    {
        public ExcerptFolderEditPage()
        {
            InitializeComponent();
        }
    }
}
