/*
 * Reads two application settings and applies them to the process-wide ServicePointManager: the
 * revocation-check flag and a list of hosts whose certificate errors are accepted. Setup clears
 * any earlier validation callback first, so a blank list leaves default validation in place. A
 * non-blank list fills Domains and installs a callback. That callback accepts certificates without
 * policy errors. For the rest, it accepts only WebRequest senders whose host equals a listed entry
 * or is a subdomain of one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Garnodex.Infrastructure;

namespace Garnodex.Base
{
    /// <summary>
    /// Perform certificate chain verification on a per-host basis.
    /// </summary>
    public static class HostCertificateVerification
    {
        public static HashSet<string> Domains { get; private set; }

        public static bool CheckCertificateRevocationList {
            get {
                return ServicePointManager.CheckCertificateRevocationList;
            }
        }
        
        public static void Setup()
        {
            var Ignorelist = LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.CertificateHostIgnoreListSettingsID);
            
            ServicePointManager.CheckCertificateRevocationList = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.CheckRevocationListSettingsID);
            
            // Resetting here makes each Setup call replace, rather than keep, the previous
            // callback.
            ServicePointManager.ServerCertificateValidationCallback = null;

            if (!string.IsNullOrWhiteSpace(Ignorelist))
            {
                // Entries may be split by newlines, commas or semicolons, and empty pieces are
                // dropped. Surrounding spaces are not trimmed and stay part of the host name.
                var ss = Ignorelist.Split(new[] { "\r\n", "\n", ",", ";" }, StringSplitOptions.RemoveEmptyEntries);
                // Domains is rebuilt only for a non-blank list. Otherwise it keeps its earlier
                // value, which is null before the first such call.
                Domains = new HashSet<string>();
                foreach (var host in ss)
                {
                    if (!Domains.Contains(host))
                    {
                        Domains.Add(host);
                    }
                }

                ServicePointManager.ServerCertificateValidationCallback = (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) =>
                {
                    switch (sslPolicyErrors)
                    {
                        case SslPolicyErrors.None:
                            return true;
                        default:
                            var request = sender as WebRequest;
                            if (request != null)
                            {
                                var uri = request.RequestUri;
                                // For example, entry "example.org" or ".example.org" matches
                                // "api.example.org" through the dotted suffix check. "example.org"
                                // matches itself through the equality check. "badexample.org"
                                // matches neither.
                                if (Domains.Any(a => string.Equals(uri.Host, a, StringComparison.OrdinalIgnoreCase)
                                    || uri.Host.EndsWith("." + a.TrimStart('.'), StringComparison.OrdinalIgnoreCase)))
                                {
                                    return true;
                                }
                            }
                            return false;
                    }
                };
            }
        }
    }
}
