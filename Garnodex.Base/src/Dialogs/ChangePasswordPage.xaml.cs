using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Base.Dialogs
{
    public partial class ChangePasswordPage : UserControl
    {
        /// <summary>
        /// Code-behind for the change-password page; its logic lives in ChangePasswordPageVm. A
        /// PasswordBox cannot be bound, so each box hands its text to the view model as the user
        /// types.
        /// </summary>
        public ChangePasswordPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the passwords that the caller set before opening (an old password to keep) and puts
        /// the cursor into the first box.
        /// </summary>
        private void ChangePasswordPage_Loaded(object sender, RoutedEventArgs e)
        {
            if (DataContext is ChangePasswordPageVm vm)
            {
                CurrentPasswordBox.Password = vm.Password;
                NewPasswordBox.Password = vm.NewPassword;
                RepeatPasswordBox.Password = vm.RepeatPassword;
                (vm.IsCurrentPasswordNeeded ? CurrentPasswordBox : NewPasswordBox).Focus();
            }
        }

        private void CurrentPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (DataContext is ChangePasswordPageVm vm)
                vm.Password = CurrentPasswordBox.Password;
        }

        private void NewPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (DataContext is ChangePasswordPageVm vm)
                vm.NewPassword = NewPasswordBox.Password;
        }

        private void RepeatPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (DataContext is ChangePasswordPageVm vm)
                vm.RepeatPassword = RepeatPasswordBox.Password;
        }
    }
}
