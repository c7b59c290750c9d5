/*
 * Builds the web proxy for a user from application settings. GetProxyIfNeeded and the shorter
 * IsProxyNeeded overloads all end in the five-argument IsProxyNeeded. That method picks the user,
 * reads the proxy settings, and creates either the system proxy or a WebProxy for a configured
 * address with optional credentials. It also returns a settings string that
 * Web.GetSharedHttpClient compares to decide when to build a new handler.
 * GetProxyAuthenticationScheme supplies the scheme used when explicit credentials are set up.
 */
using System;
using System.Net;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Helpers;

namespace Garnodex.Base
{
    public static class WebProxyFactory
    {
        /// <summary>
        /// Reads a stored integer and casts it to AuthenticationSchemes; 0 maps to Anonymous, which
        /// turns off explicit credentials in IsProxyNeeded.
        /// </summary>
        public static AuthenticationSchemes GetProxyAuthenticationScheme(Guid userId)
        {
            AuthenticationSchemes scheme = AuthenticationSchemes.Anonymous;
            var value = LxApp.Instance.Settings.GetValue<int>(userId, GarnodexBaseConsts.ProxyAuthenticationSchemeId);
            if (value != 0)
                scheme = (AuthenticationSchemes)value;
            return scheme;
        }

        /// <summary>
        /// Uses the default scope, the current user and no exceptions, so a setup error gives false
        /// and a null proxy.
        /// </summary>
        public static bool IsProxyNeeded(out IWebProxy outProxy)
        {
            return IsProxyNeeded(null, null, false, out outProxy);
        }


        /// <summary>
        /// Returns null both when no proxy is configured and when setting it up failed.
        /// </summary>
        public static IWebProxy GetProxyIfNeeded()
        {
            if (!IsProxyNeeded(out var proxy))
                return null;

            return proxy;
        }

        /// <summary>
        /// Gibt ein Proxy-Objekt entsprechend den Einstellungen im Projekt zurück. Falls nicht UseProxyId gesetzt ist wird null sowie false als Rückgabewert geliefert.
        /// </summary>
        /// <param name="scope"></param>
        /// <param name="userId"></param>
        /// <param name="outProxy"></param>
        /// <param name="throwExceptions"></param>
        /// <returns></returns>
        public static bool IsProxyNeeded(SettingsScopes? scope, Guid? userId, bool throwExceptions, out IWebProxy outProxy)
        {
          return IsProxyNeeded(scope, userId, throwExceptions, out outProxy, out _);
        }

        public static bool IsProxyNeeded(SettingsScopes? scope, Guid? userId, bool throwExceptions, out IWebProxy outProxy, out string proxyHash)
        {
            IWebProxy proxy = null;  // => CredentialCache.DefaultNetworkCredentials
            var useProxy = false;
            // With no scope given, settings are looked up in both user and application scope.
            if (scope == null)
                scope = SettingsScopes.User | SettingsScopes.Application;

            // With no user given, consistency run mode uses the database user and otherwise the
            // logged-in user; with neither, there are no settings to read, so false and nulls are
            // returned.
            if (userId == null)
            {
                if (LxApp.Instance.RunMode.HasFlag(AppRunMode.Consistency))
                    userId = GarnodexBaseConsts.DatabaseUserId;  //Sonderfall: In dieser Situation ist die Einstellung "UseProxyId" des DatabaseUser relevant!
                else if (LxApp.Instance.UsersAndRights.CurrentUser != null)
                    userId = LxApp.Instance.UsersAndRights.CurrentUser.Id;
                else
                {
                    outProxy = null;
                    proxyHash = null;
                    return false;
                }
            }

            if (LxApp.Instance.Settings.GetValue<bool>(userId.Value, GarnodexBaseConsts.UseProxyId, scope.Value))
            {
                try
                {
                    useProxy = true;

                    var useSystemProxy = LxApp.Instance.Settings.GetValue<bool>(userId.Value, GarnodexBaseConsts.UseDefaultProxyId, scope.Value);
                    var proxyAddress = LxApp.Instance.Settings.GetValue<string>(userId.Value, GarnodexBaseConsts.ProxyAddressId, scope.Value);
                    var bypassLocal = LxApp.Instance.Settings.GetValue<bool>(userId.Value, GarnodexBaseConsts.BypassOnLocalAddressesId, scope.Value);
                    var useDefaultCredentialsHash = LxApp.Instance.Settings.GetValue<bool>(userId.Value, GarnodexBaseConsts.UseDefaultCredentialsId, scope.Value);
                    var username = LxApp.Instance.Settings.GetValue<string>(userId.Value, GarnodexBaseConsts.ProxyUsernameId);
                    // The string joins the settings that shape the proxy; for example, with the
                    // system proxy off, an address A, bypass on, no default credentials and no
                    // user name it reads "False;A;True;False;", and a change to any of these gives
                    // a different string.
                    proxyHash = $"{useSystemProxy};{proxyAddress};{bypassLocal};{useDefaultCredentialsHash};{username}";


                    if (useSystemProxy)
                    {
                        // Default credentials take precedence over a user name, and explicit
                        // credentials are built only when the scheme is not Anonymous and a user
                        // name is set.
                        proxy = WebRequest.GetSystemWebProxy();
                        if (proxy != null)
                        {
                            var authenticationScheme = GetProxyAuthenticationScheme(userId.Value);
                            if (useDefaultCredentialsHash)
                                proxy.Credentials = CredentialCache.DefaultCredentials;
                            else
                            if ((authenticationScheme != AuthenticationSchemes.Anonymous) && !String.IsNullOrWhiteSpace(username))
                              {
                                var password = LxApp.Instance.Settings.GetValue<string>(userId.Value, GarnodexBaseConsts.ProxyPasswordId);
                                var domain = LxApp.Instance.Settings.GetValue<string>(userId.Value, GarnodexBaseConsts.ProxyDomainId);
                                // Appending password and domain means a change to either one also
                                // changes the string.
                                proxyHash = proxyHash + $";{password};{domain}";
                                // A blank domain selects the two-argument NetworkCredential,
                                // otherwise the domain is passed as well; either one is wrapped
                                // with the scheme in a SchemedNetworkCredential.
                                if (String.IsNullOrWhiteSpace(domain))
                                    proxy.Credentials = new SchemedNetworkCredential(authenticationScheme, new NetworkCredential(username, password));
                                else
                                    proxy.Credentials = new SchemedNetworkCredential(authenticationScheme, new NetworkCredential(username, password, domain));
                            }
                        }
                    }
                    else
                    {
                        // A null or malformed address makes the Uri constructor throw, and the
                        // catch below turns that into false or a rethrow.
                        var uri = new Uri(proxyAddress);
                        var authenticationScheme = GetProxyAuthenticationScheme(userId.Value);
                        ICredentials credentials = null;   // no proxy credentials
                        if (useDefaultCredentialsHash)
                            credentials = CredentialCache.DefaultCredentials;
                        else
                            if ((authenticationScheme != AuthenticationSchemes.Anonymous) && !String.IsNullOrWhiteSpace(username))
                            {
                                var password = LxApp.Instance.Settings.GetValue<string>(userId.Value, GarnodexBaseConsts.ProxyPasswordId);
                                var domain = LxApp.Instance.Settings.GetValue<string>(userId.Value, GarnodexBaseConsts.ProxyDomainId);
                                proxyHash = proxyHash + $";{password};{domain}";
                                if (String.IsNullOrWhiteSpace(domain))
                                    credentials = new SchemedNetworkCredential(authenticationScheme, new NetworkCredential(username, password));
                                else
                                    credentials = new SchemedNetworkCredential(authenticationScheme, new NetworkCredential(username, password, domain));
                            }
                        // The WebProxy gets the address, the bypass-local flag, an empty bypass
                        // list and the credentials, which stay null when neither branch above sets
                        // them.
                        proxy = new WebProxy(uri, bypassLocal, new string[0] { }, credentials);
                    }
                }
                catch (Exception exp)
                {
                    // With throwExceptions the error is rethrown wrapped with its message;
                    // otherwise the caller gets false, a null proxy and a null hash, as if no
                    // proxy were configured.
                    if (throwExceptions)
                        throw new Exception("Failed to setup Proxy: " + exp.Message, exp);
                    proxyHash = null;
                    outProxy = null;
                    return false;
                }
            }
            else
              proxyHash = null;
            outProxy = proxy;
            return useProxy;
        }

    }
}
