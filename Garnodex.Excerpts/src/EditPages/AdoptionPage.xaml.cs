/*
 * Code-behind that only loads the page's XAML-defined layout.
 */
using System.Windows.Controls;

namespace Garnodex.Excerpts.EditPages
{
    public partial class AdoptionPage : UserControl
    {
        public AdoptionPage()
        {
            InitializeComponent();
        }
    }
}
