/*
 * Code-behind for the cost page: it mirrors the chooser's open state onto the layout button and
 * closes the mail and save drop-downs on a button click.
 */
using Garnodex.Controls;
using Garnodex.Infrastructure;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// Interaction logic for ExcerptCostEditPage.xaml
    /// </summary>
    public partial class ExcerptCostEditPage : UserControl
    {
        public ExcerptCostEditPage()
        {
            InitializeComponent();            
        }

        private void chooser_OpenChanged(object sender, OpenChangedEventArgs args)
        {
            LayoutButton.IsOpen = args.Open;
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {                        
            // Both drop-downs are closed so that neither stays open after an action.
            mailbutton.IsOpen = false;            
            savebutton.IsOpen = false;            
        }
    }
}
