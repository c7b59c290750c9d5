/*
 * Code-behind for the file list page; it only loads the markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.FileFolderExtension
{
    /// <summary>
    /// Interaction logic for FileFolderPageView.xaml
    /// </summary>
    public partial class FileFolderPageView : UserControl
    {
        public FileFolderPageView()
        {
            InitializeComponent();
        }
    }
}
