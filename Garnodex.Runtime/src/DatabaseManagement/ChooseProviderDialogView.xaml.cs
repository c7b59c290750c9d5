using System.Windows;
using System.Windows.Controls;

namespace Garnodex.DatabaseManagement
{
    /// <summary>
    /// The choice of the database provider for a new database entry (DataContext: ChooseProviderDialogViewVm).
    /// </summary>
    public partial class ChooseProviderDialogView : UserControl
    {
        public ChooseProviderDialogView()
        {
            InitializeComponent();
        }
    }
}
