/*
 * Opens a PKCS#12 file with BouncyCastle, using the given password, and returns the certificate
 * and private key of the first alias that holds a key entry.
 */
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;
using System;
using System.IO;

namespace MiteRa.Lib
{
    public static class Helper
    {
        public static Tuple<X509Certificate, AsymmetricKeyParameter> GetCertificate(string certPath, string certPassword)
        {
            using (var fs = new FileStream(certPath, FileMode.Open, FileAccess.Read))
            {
                // A null certPassword fails here with a NullReferenceException before the file is
                // read.
                var password = certPassword.ToCharArray();

                var store = new Pkcs12StoreBuilder().Build();
                store.Load(fs, password);
                foreach (string alias in store.Aliases)
                {
                    var eealias = alias.ToString();

                    if (store.IsKeyEntry(eealias))
                    {
                        AsymmetricKeyEntry akey = store.GetKey(eealias);

                        return new Tuple<X509Certificate, AsymmetricKeyParameter>(store.GetCertificate(eealias).Certificate, akey.Key);
                    }
                }
                // Reached when no alias holds a key entry, e.g. a file containing only
                // certificates; the using block still closes the file.
                throw new NullReferenceException("Unable to find Key in Certificatefile");
            }

        }
    }
}
