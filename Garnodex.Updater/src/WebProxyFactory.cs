/*
 * Builds the web proxy the updater uses, with its credentials, from the proxy section of
 * App.Settings. IsProxyNeeded either takes the system proxy or constructs a WebProxy from the
 * configured URI. In both branches it attaches credentials: the process's default credentials when
 * configured, otherwise a username and password, with an optional domain, wrapped with the scheme
 * from GetProxyAuthenticationScheme. Stored passwords are hex strings read through PwDec; PwEnc
 * produces that form. When the proxy section is missing, every setting falls back to its default,
 * which selects the system proxy with default credentials.
 */
using Garnodex.Helpers;
using System.Net;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Garnodex.Updater
{
    public static class WebProxyFactory
    {
        /// <summary>
        /// Get the appropriate AuthenticationSchemes from Garnodex.Infrastructure.SettingsXmlFormat.Proxy.AuthenticationScheme (int).
        /// </summary>
        /// <returns></returns>
        public static AuthenticationSchemes GetProxyAuthenticationScheme()
        {
            // A missing proxy section is passed on as 0, which resolves to Anonymous.
            return GetProxyAuthenticationScheme(App.Settings.Proxy?.AuthenticationScheme ?? 0);
        }

        /// <summary>
        /// Gets the appropriate AuthenticationSchemes from the specified value representing it as an int.
        /// </summary>
        /// <param name="auth_scheme_val"></param>
        /// <returns></returns>
        public static AuthenticationSchemes GetProxyAuthenticationScheme(int auth_scheme_val)
        {
            // A plain cast of 0 would give AuthenticationSchemes.None, so 0 is mapped to Anonymous
            // instead. Any nonzero value is cast as is, e.g. 8 gives Basic and 6 gives Negotiate |
            // Ntlm.
            AuthenticationSchemes ret = AuthenticationSchemes.Anonymous;

            if (auth_scheme_val != 0) ret = (AuthenticationSchemes)auth_scheme_val;

            return ret;
        }




        /// <summary>
        /// Determines whether a proxy is needed and returns one if available.
        /// </summary>
        /// <param name="outProxy"></param>
        /// <returns></returns>
        public static bool IsProxyNeeded(out IWebProxy outProxy)
        {
            // The method returns false with a null outProxy when UseProxy is false.
            IWebProxy proxy = null;
            bool foundProxy = false;

            // Because == binds tighter than ??, this reads as UseProxy ?? (true == true), so a
            // missing proxy section counts as UseProxy being true.
            if (App.Settings.Proxy?.UseProxy ?? true == true)
            {
                // Each flag defaults to true when the proxy section is missing, while ProxyUri and
                // Username become null.
                bool proxyUseDefaultWebProxy = App.Settings.Proxy?.UseDefaultProxy ?? true;
                string proxyUriString = App.Settings.Proxy?.ProxyUri;
                bool proxyBypassOnLocal = App.Settings.Proxy?.BypassOnLocal ?? true;
                bool proxyUseDefaultCredentials = App.Settings.Proxy?.UseDefaultCredentials ?? true;
                string proxyUsername = App.Settings.Proxy?.Username;

                if (proxyUseDefaultWebProxy == true)
                {
                    // Uses the proxy configured on the system; a proxy counts as found only when
                    // the call returns one.
                    proxy = WebRequest.GetSystemWebProxy();
                    if (proxy != null)
                    {
                        foundProxy = true;

                        AuthenticationSchemes OnlineAuthenticationSchemes = GetProxyAuthenticationScheme();

                        // Default credentials take precedence; when they are selected, the
                        // configured username and password are ignored.
                        if (proxyUseDefaultCredentials == true)
                        {
                            proxy.Credentials = CredentialCache.DefaultCredentials;
                        }
                        else if (OnlineAuthenticationSchemes != AuthenticationSchemes.Anonymous && !string.IsNullOrWhiteSpace(proxyUsername))
                        {
                            string pass = PwDec(App.Settings.Proxy?.Password);
                            string domain = App.Settings.Proxy?.Domain;
                            // An empty domain selects the two-argument NetworkCredential; in both
                            // cases it is wrapped in SchemedNetworkCredential together with the
                            // scheme.
                            if (string.IsNullOrEmpty(domain)) proxy.Credentials = new SchemedNetworkCredential(
                                    OnlineAuthenticationSchemes,
                                    new NetworkCredential(proxyUsername, pass));
                            else proxy.Credentials = new SchemedNetworkCredential(
                                     OnlineAuthenticationSchemes,
                                     new NetworkCredential(proxyUsername, pass, domain));
                        }
                    }
                }
                else
                {
                    // In the explicit branch, a proxy is reported found as soon as the branch is
                    // entered, before the URI is parsed.
                    foundProxy = true;


                    // The Uri constructor throws when ProxyUri is null or not a valid absolute
                    // URI, so this branch needs a configured URI.
                    System.Uri proxyUri = new System.Uri(proxyUriString);
                    AuthenticationSchemes OnlineAuthenticationSchemes = GetProxyAuthenticationScheme();
                    // Stays null when neither default nor explicit credentials apply, which yields
                    // a WebProxy without credentials.
                    ICredentials credentials = null;
                    if (proxyUseDefaultCredentials == true)
                    {
                        credentials = CredentialCache.DefaultCredentials;
                    }
                    else if (OnlineAuthenticationSchemes != AuthenticationSchemes.Anonymous && !string.IsNullOrWhiteSpace(proxyUsername))
                    {
                        string pass = PwDec(App.Settings.Proxy?.Password);
                        string domain = App.Settings.Proxy?.Domain;
                        if (string.IsNullOrEmpty(domain)) credentials = new SchemedNetworkCredential(
                                OnlineAuthenticationSchemes,
                                new NetworkCredential(proxyUsername, pass));
                        else credentials = new SchemedNetworkCredential(
                                OnlineAuthenticationSchemes,
                                new NetworkCredential(proxyUsername, pass, domain));
                    }

                    // The empty array means no bypass-list entries, so only local addresses are
                    // bypassed, and only when BypassOnLocal is true.
                    proxy = new WebProxy(proxyUri, proxyBypassOnLocal, new string[] { }, credentials);
                }

            }


            // proxy uri: https://stackoverflow.com/questions/11437054/how-to-troubleshoot-a-http-502-error-with-webrequest-using-a-proxy

            // setting credentials: https://stackoverflow.com/a/22907175

            // settin global proxy: https://stackoverflow.com/questions/12954553/how-to-set-system-net-webrequestdefault-webproxy-credentials-according-to-the-cu



            outProxy = proxy;
            // outProxy is non-null exactly when true is returned: the system branch sets
            // foundProxy only after its null check, and the explicit branch either constructs the
            // WebProxy or throws.
            return foundProxy;
        }


        /// <summary>
        /// Turns the hex-string password kept in settings back into text via TextEncryption; PwEnc
        /// produces that stored form from a plain password.
        /// </summary>
        public static string PwDec(string hexString) => TextEncryption.DecryptFromHexString(hexString);
        public static string PwEnc(string pass) => TextEncryption.EncryptToHexString(pass);

    }
}
