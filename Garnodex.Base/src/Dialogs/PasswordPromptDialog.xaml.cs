using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Base.Dialogs
{
    /// <summary>
    /// Interaction logic for PasswordPromptDialog.xaml
    /// </summary>
    public partial class PasswordPromptDialog
    {
        /// <summary>
        /// Builds the named PasswordBox; the view model holds the password text. A PasswordBox
        /// cannot be bound, so the box hands its text to the view model as the user types.
        /// </summary>
        public PasswordPromptDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the password that the caller set before opening and puts the cursor into the box.
        /// </summary>
        private void PasswordPromptDialog_Loaded(object sender, RoutedEventArgs e)
        {
            if (DataContext is PasswordPromptDialogVm vm)
                EnterPasswordBox.Password = vm.Password;
            EnterPasswordBox.Focus();
        }

        private void EnterPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (DataContext is PasswordPromptDialogVm vm)
                vm.Password = EnterPasswordBox.Password;
        }
    }
}
