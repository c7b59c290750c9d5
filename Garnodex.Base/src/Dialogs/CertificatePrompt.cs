/*
 * Opens the certificate dialog with a stored password and certificate and returns the edited pair
 * when the user confirms. Updateing brackets both assignments so neither setter prompts, and
 * releasing it runs one silent load. On cancel both outputs are null.
 */
using Garnodex.Base.Dialogs;
using System.Windows;

namespace Garnodex.Base.Dialogs
{
    public static class CertificatePrompt
    {
        public static bool Show(
            string oldPassword, byte[] oldCert,
            out string newPassword, out byte[] newCert,
            Window owner = null)
        {
            // Neuen Dialog anlegen
            var vm = new CertificateDialogVm();
            var dialog = new StandardDialogVm(new CertificateDialog(), vm, null);

            vm.Updateing = true;
            vm.CertificatePassword = oldPassword;
            vm.Certificate = oldCert;
            vm.Updateing = false;
            if (dialog.ShowDialog() == true)
            {
                newPassword = vm.CertificatePassword;
                newCert = vm.Certificate;
                return true;
            }
            newPassword = null;
            newCert = null;
            return false;
        }
    }
}
