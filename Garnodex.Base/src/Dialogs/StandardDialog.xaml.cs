using System.Windows.Controls;

namespace Garnodex.Base.Dialogs
{
    /// <summary>
    /// Interaction logic for StandardDialog.xaml
    /// </summary>
    public partial class StandardDialog
    {
        /// <summary>
        /// Hosts the page content plus Ok and Cancel buttons; all behaviour lives in
        /// StandardDialogVm.
        /// </summary>
        public StandardDialog()
        {
            InitializeComponent();
        }
    }
}
