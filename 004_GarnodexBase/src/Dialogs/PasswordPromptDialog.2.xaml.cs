using System.Windows.Controls;

namespace Garnodex.Base.Dialogs
{
    /// <summary>
    /// Interaction logic for PasswordPromptDialog.xaml
    /// </summary>
    public partial class PasswordPromptDialog
    {
        /// <summary>
        /// Builds the named PasswordBox; the view model holds the password text, this class adds no
        /// logic.
        /// </summary>
        public PasswordPromptDialog()
        {
            InitializeComponent();
        }
    }
}
