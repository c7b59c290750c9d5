using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.Dialogs
{
    /// <summary>
    /// View of ExcerptPickerDialog; its logic is in the view model that sets the DataContext.
    /// </summary>
    public partial class ExcerptPickerDialog : UserControl
    {
        public ExcerptPickerDialog()
        {
            InitializeComponent();
        }
    }
}
