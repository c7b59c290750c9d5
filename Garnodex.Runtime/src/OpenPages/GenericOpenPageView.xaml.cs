/*
 * Code-behind for a WPF user control whose constructor only loads its layout declared in XAML.
 */
using System.Windows.Controls;

namespace Garnodex.OpenPages
{
    /// <summary>
    /// Interaktionslogik für GenericOpenPageView.xaml
    /// </summary>
    public partial class GenericOpenPageView : UserControl
    {
        public GenericOpenPageView()
        {
            // Builds the elements declared in the XAML, so it must run before any of them are
            // used.
            InitializeComponent();
        }


    }
}
