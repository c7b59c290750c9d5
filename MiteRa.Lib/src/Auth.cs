/*
 * Builds the value of an Authorization header from a client certificate and private key. The first
 * overload loads the certificate pair from a file and password through Helper, and the second
 * base64-encodes the bytes from GetAuthToken.
 */
namespace MiteRa.Lib
{
    using Org.BouncyCastle.Crypto;
    using Org.BouncyCastle.X509;
    using System;

    public static partial class Auth
    {
        public static String GetAuthorizationHeader(String url, String tln, String rle, String cert, String password, String appName)
        {
            Tuple<X509Certificate, AsymmetricKeyParameter> pair = Helper.GetCertificate(cert, password);
            return GetAuthorizationHeader(url, tln, rle, pair.Item1, pair.Item2, appName);
        }

        public static String GetAuthorizationHeader(String url, String tln, String rle, X509Certificate cert, AsymmetricKeyParameter key, String appName)
        {
            String token = Convert.ToBase64String(GetAuthToken(url, tln, rle, cert, key));
            // With appName "MITERA" and token "abc=", this yields: MITERA ver="1", token="abc=".
            return $"{appName} ver=\"1\", token=\"{token}\"";
        }
    }
}
