namespace MiteRa.Lib
{
    using Org.BouncyCastle.Cms;
    using Org.BouncyCastle.Crypto;
    using Org.BouncyCastle.X509;
    using System;
    using System.Text;

    public static partial class Auth
    {
        /// <summary>
        /// Builds the token that GetAuthorizationHeader sends as base64: a CMS SignedData made with the user's key,
        /// carrying the user's certificate and, as signed content, the request url, the participant (tln) and the
        /// role (rle), one a line. The archive service's own token layout is not in this code base; this one is
        /// written from the callers' inputs and is what the local stand-in (stubs/MiteRaArchiveService) checks.
        /// </summary>
        public static Byte[] GetAuthToken(String url, String tln, String rle, X509Certificate cert, AsymmetricKeyParameter key)
        {
            Byte[] content = Encoding.UTF8.GetBytes(url + "\n" + tln + "\n" + rle);

            CmsSignedDataGenerator generator = new CmsSignedDataGenerator();
            generator.AddSigner(key, cert, CmsSignedGenerator.DigestSha256);
            generator.AddCertificate(cert);

            return generator.Generate(new CmsProcessableByteArray(content), true).GetEncoded();
        }
    }
}
