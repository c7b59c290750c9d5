using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.Dialogs
{
    /// <summary>
    /// View of ExportDialog; its logic is in the view model that sets the DataContext.
    /// </summary>
    public partial class ExportDialog : UserControl
    {
        public ExportDialog()
        {
            InitializeComponent();
        }
    }
}
