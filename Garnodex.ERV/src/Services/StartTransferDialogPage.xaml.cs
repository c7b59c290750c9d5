/*
 * Code-behind for a WPF UserControl whose constructor only loads the content defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Garnodex.ERV.Services
{
    /// <summary>
    /// Interaction logic for StartTransferDialogPage.xaml
    /// </summary>
    public partial class StartTransferDialogPage : UserControl
    {
        public StartTransferDialogPage()
        {
            InitializeComponent();
        }
    }
}
