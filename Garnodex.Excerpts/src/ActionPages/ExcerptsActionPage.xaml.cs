/*
 * Code-behind for the ExcerptsActionPage user control; its constructor only loads the XAML-defined
 * content.
 */
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.ActionPages
{
    /// <summary>
    /// Interaction logic for ExcerptsActionPage.xaml
    /// </summary>
    public partial class ExcerptsActionPage : UserControl
    {
        public ExcerptsActionPage()
        {
            InitializeComponent();
        }
    }
}
