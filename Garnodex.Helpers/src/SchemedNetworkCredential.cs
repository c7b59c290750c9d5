using System;
using System.Net;

namespace Garnodex.Helpers
{
    /// <summary>
    /// Proxy/server credentials that are handed out only for the authentication schemes allowed
    /// (e.g. Basic and NTLM but not Digest); for any other scheme no credential is given.
    /// </summary>
    public class SchemedNetworkCredential : ICredentials, ICredentialsByHost
    {
        public AuthenticationSchemes AuthenticationSchemes { get; }
        public NetworkCredential Credential { get; }

        public SchemedNetworkCredential(AuthenticationSchemes authenticationSchemes, NetworkCredential credential)
        {
            AuthenticationSchemes = authenticationSchemes;
            Credential = credential;
        }

        public NetworkCredential GetCredential(Uri uri, string authType)
        {
            return IsAllowed(authType) ? Credential : null;
        }

        public NetworkCredential GetCredential(string host, int port, string authenticationType)
        {
            return IsAllowed(authenticationType) ? Credential : null;
        }

        /// <summary>
        /// True when authType ("Basic", "Digest", "NTLM", "Negotiate", "Kerberos") is one of the
        /// allowed schemes; Kerberos goes with Negotiate. Anonymous allows none.
        /// </summary>
        public bool IsAllowed(string authType)
        {
            if (string.IsNullOrEmpty(authType))
                return false;
            if (string.Equals(authType, "Kerberos", StringComparison.OrdinalIgnoreCase))
                authType = nameof(AuthenticationSchemes.Negotiate);
            AuthenticationSchemes scheme;
            if (!Enum.TryParse(authType, true, out scheme) || scheme == AuthenticationSchemes.None || scheme == AuthenticationSchemes.Anonymous)
                return false;
            return (AuthenticationSchemes & scheme) == scheme;
        }
    }
}
