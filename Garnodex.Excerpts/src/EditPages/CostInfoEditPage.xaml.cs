/*
 * Code-behind for the cost info edit page that loads its XAML and keeps the layout button in step
 * with a chooser.
 */
using System.Windows.Controls;
using Garnodex.Controls;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// Interaktionslogik für CostInfoEditPage.xaml
    /// </summary>
    public partial class CostInfoEditPage : UserControl
    {
        public CostInfoEditPage()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Copies the chooser's open flag to layoutButton, so the button opens and closes with the
        /// chooser.
        /// </summary>
        private void chooser_OpenChanged(object sender, OpenChangedEventArgs args)
        {
            this.layoutButton.IsOpen = args.Open;
        }
    }
}
