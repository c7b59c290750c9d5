/*
 * Code-behind for the test overview view; its constructor only loads the XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Base.GUI.Test
{
    /// <summary>
    /// Interaction logic for TestOverviewPage.xaml
    /// </summary>
    public partial class TestOverviewPage : UserControl
    {
        public TestOverviewPage()
        {
            InitializeComponent();
        }
    }
}
