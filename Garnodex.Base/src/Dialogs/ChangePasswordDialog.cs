/*
 * Four entry points open the same ChangePasswordPage with a ChangePasswordPageVm and differ only
 * in what they preload and return. Each replaces a blank label with BaseRes.DefaultPasswordLabel
 * and shows the dialog; on cancel it returns false with a null output. The string overloads return
 * the typed new password. The byte[] overloads return NewPasswordHash, which is null when the new
 * password is empty. Only the overload taking currentPassword turns on the current-password check
 * in ChangePasswordPageVm.CanClose.
 */
using Garnodex.Base.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using System.Security;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Base.Dialogs
{
    public static class ChangePasswordDialog
    {
        public static bool Show(
            out string newPassword,
            Window owner = null,
            string passwordLabel = "",
            string message = ""
            )
        {
            // Neuen Dialog anlegen
            if (string.IsNullOrWhiteSpace(passwordLabel))
            {
                passwordLabel = BaseRes.DefaultPasswordLabel;
            }
            var userControl = new ChangePasswordPage();
            var vm = new ChangePasswordPageVm(userControl);
            vm.PasswordLabel = passwordLabel;
            vm.Message = message;
            var dialog = new StandardDialogVm(userControl, vm, null);
            // The setter moves focus to a box on userControl, so the page must already exist.
            vm.IsCurrentPasswordNeeded = false;
            if (dialog.ShowDialog() == true)
            {
                newPassword = vm.NewPassword;
                return true;
            }
            newPassword = null;
            return false;
        }

        /// <summary>
        /// Same flow as the first overload, but it hands back only NewPasswordHash.
        /// </summary>
        public static bool Show(out byte[] newPassword,
            Window owner = null, string passwordLabel = "", string message = "")
        {
            // Neuen Dialog anlegen
            if (string.IsNullOrWhiteSpace(passwordLabel))
            {
                passwordLabel = BaseRes.DefaultPasswordLabel;
            }
            var userControl = new ChangePasswordPage();
            var vm = new ChangePasswordPageVm(userControl);
            vm.PasswordLabel = passwordLabel;
            vm.Message = message;
            var dialog = new StandardDialogVm(userControl, vm, null);
            vm.IsCurrentPasswordNeeded = false;
            if (dialog.ShowDialog() == true)
            {
                newPassword = vm.NewPasswordHash;
                return true;
            }
            newPassword = null;
            return false;
        }

        public static bool Show(byte[] currentPassword, out byte[] newPassword,
            Window owner = null, string passwordLabel = "", string message = "")
        {
            // Neuen Dialog anlegen
            if (string.IsNullOrWhiteSpace(passwordLabel))
            {
                passwordLabel = BaseRes.DefaultPasswordLabel;
            }
            var userControl = new ChangePasswordPage();
            var vm = new ChangePasswordPageVm(userControl);
            vm.PasswordLabel = passwordLabel;
            vm.Message = message;
            var dialog = new StandardDialogVm(userControl, vm, null);
            vm.IsCurrentPasswordNeeded = true;
            // currentPassword is the stored hash. CanClose compares it with the hash of what the
            // user types, and a null hash is matched only by an empty entry.
            vm.PasswordHash = currentPassword;
            if (dialog.ShowDialog() == true)
            {
                newPassword = vm.NewPasswordHash;
                return true;
            }
            newPassword = null;
            return false;
        }

        public static bool Show(string oldPassword, out string newPassword,
            Window owner = null, string passwordLabel = "", string message = "")
        {
            // Neuen Dialog anlegen
            if (string.IsNullOrWhiteSpace(passwordLabel))
            {
                passwordLabel = BaseRes.DefaultPasswordLabel;
            }
            var userControl = new ChangePasswordPage();
            var vm = new ChangePasswordPageVm(userControl);
            vm.PasswordLabel = passwordLabel;
            vm.Message = message;
            var dialog = new StandardDialogVm(userControl, vm, null);
            vm.IsCurrentPasswordNeeded = false;
            // Filling both boxes with the old password lets the user confirm it unchanged; the
            // page copies these values into its boxes when it loads.
            vm.NewPassword = oldPassword;
            vm.RepeatPassword = oldPassword;
            if (dialog.ShowDialog() == true)
            {
                newPassword = vm.NewPassword;
                return true;
            }
            newPassword = null;
            return false;
        }
    }
}
