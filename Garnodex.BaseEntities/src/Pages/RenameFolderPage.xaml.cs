using Garnodex.Infrastructure.Logic;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.Pages
{
    /// <summary>
    /// Interaction logic for RenameFolderPage.xaml
    /// </summary>
    public partial class RenameFolderPage : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML.
        /// </summary>
        public RenameFolderPage()
        {
            InitializeComponent();
        }
    }
}
