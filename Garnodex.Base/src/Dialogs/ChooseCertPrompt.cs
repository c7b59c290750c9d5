/*
 * Shows the certificate picker listing every name that CertificateHelpers reports as having a
 * private key. It preselects oldCN and returns the chosen name on confirm, or false and null on
 * cancel.
 */
using Garnodex.Helpers;
using System.Windows;

namespace Garnodex.Base.Dialogs
{
    public static class ChooseCertPrompt
    {
        public static bool Show(string oldCN, out string newCN, Window owner = null)
        {
            // Neuen Dialog anlegen
            var vm = new ChooseCertDialogVm();
            var dialog = new StandardDialogVm(new ChooseCertDialog(), vm, null);

            foreach(var certName in CertificateHelpers.GetAllCertNamesWithPrivateKey())
            {
                vm.Certificates.Add(certName);
            }

            vm.SelectedCertificate = oldCN;

            if (dialog.ShowDialog() == true)
            {
                newCN = vm.SelectedCertificate;
                return true;
            }
            newCN = null;
            return false;
        }
    }
}
