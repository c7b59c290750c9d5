/*
 * Code-behind for the excerpt edit page. Once the page has loaded, it walks up the visual tree to
 * the hosting window and, if that window is an ILxModalWindow, sets its FitToContent flag.
 */
using Garnodex.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Base;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// Interaktionslogik für ExcerptEditPage.xaml
    /// </summary>
    public partial class ExcerptEditPage : UserControl
    {
        public ExcerptEditPage()
        {
            InitializeComponent();
            Loaded += (s, e) => {
                var vis = VisualTreeHelper.GetParent(this);
                // The walk stops at the first Window ancestor or at the root, where GetParent
                // returns null. A page with no window ancestor leaves the flag unchanged.
                while (vis != null && !(vis is Window))
                    vis = VisualTreeHelper.GetParent(vis);
                if (vis is ILxModalWindow win) win.FitToContent = true;
            };
        }
    }
}
