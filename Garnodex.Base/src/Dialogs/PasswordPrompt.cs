/*
 * Shows the password prompt prefilled with oldPassword and returns the edited password on confirm,
 * or false and null on cancel. CertificateDialogVm calls it when a certificate needs a password.
 */
using Garnodex.Base.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Base.Dialogs
{
    public static class PasswordPrompt
    {
        public static bool Show(
            string oldPassword,
            out string newPassword,
            Window owner = null)
        {
            // Neuen Dialog anlegen
            var vm = new PasswordPromptDialogVm();
            var dialog = new StandardDialogVm(new PasswordPromptDialog(), vm, null);

            vm.Password = oldPassword;
            if (dialog.ShowDialog() == true)
            {
                newPassword = vm.Password;
                return true;
            }
            newPassword = null;
            return false;
        }
    }
}
