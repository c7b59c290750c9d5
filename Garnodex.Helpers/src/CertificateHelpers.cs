using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Garnodex.Helpers.Resources;

namespace Garnodex.Helpers
{
    /// <summary>
    /// Loads signing certificates (PKCS#12 data with password) and lists those of the user's
    /// personal store that have a private key.
    /// </summary>
    public static class CertificateHelpers
    {
        /// <summary>
        /// Reads the certificate with its private key from data; false with the reason in message
        /// when data is empty, the password is wrong or the certificate has no private key.
        /// </summary>
        public static bool LoadCertificate(byte[] data, string password, out X509Certificate2 certificate, out string message)
        {
            certificate = null;
            message = null;
            if (data == null || data.Length == 0)
            {
                message = HelpersRes.CertificateNotFoundError;
                return false;
            }
            try
            {
                var loaded = new X509Certificate2(data, password, X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
                if (!loaded.HasPrivateKey)
                {
                    message = HelpersRes.CertificateNotFoundError;
                    return false;
                }
                certificate = loaded;
                return true;
            }
            catch (CryptographicException ex)
            {
                message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The common names of the certificates with a private key in the current user's personal
        /// store.
        /// </summary>
        public static List<string> GetAllCertNamesWithPrivateKey()
        {
            try
            {
                using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
                {
                    store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                    return store.Certificates.Cast<X509Certificate2>()
                        .Where(c => c.HasPrivateKey)
                        .Select(c => c.GetNameInfo(X509NameType.SimpleName, false))
                        .ToList();
                }
            }
            catch (CryptographicException ex)
            {
                throw new InvalidOperationException(string.Format(HelpersRes.CertificateStoreAccessError, StoreName.My, ex.Message), ex);
            }
        }
    }
}
