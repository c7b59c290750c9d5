/*
 * Defines connection checks and a proxy check that write their outcome into a shared TestResult.
 * GenericConnectionTest sends a GET to its Url through the shared HTTP client and sets success or
 * failure from the status code, copying the response body into the details on failure.
 * ProxyConfigTest collects every exported IGarnodexTest that derives from GenericConnectionTest
 * and writes the current user's proxy settings into the details. For each of those URLs it then
 * lists whether the proxy bypasses it and which proxy it would use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base
{
    /// <summary>
    /// Base for reachability checks; a subclass supplies only Id and Url and may widen
    /// AllowedStatusCode.
    /// </summary>
    public abstract class GenericConnectionTest : IGarnodexTest
    {
        public abstract Guid Id { get; }
        public abstract string Url { get; }

        public string Nicename {
            get
            {
                // Url must be an absolute URI here, since the Uri constructor throws
                // UriFormatException otherwise.
                return "Verbindung: " + new Uri(Url).Host;
            }
        }

        public string Description {
            get
            {
                return "Versucht einen Verbindungsaufbau zu " + Url;
            }
        }

        /// <summary>
        /// An extra status code accepted as success besides the 2xx range. The default OK adds
        /// nothing because it is already 2xx, so a subclass overrides it to accept, for example,
        /// NotFound.
        /// </summary>
        public virtual HttpStatusCode AllowedStatusCode
        {
            get
            {
                return HttpStatusCode.OK;
            }
        }

        public string Name {
            get
            {
                return GetType().FullName;
            }
        }

        public string Category {
            get
            {
                return "Connection";
            }
        }

        public async Task ExecuteAsync(TestResult testResult)
        {
            var msg = await Web.GetSharedHttpClient().GetAsync(Url);
            testResult.Details.Add("Get " + Url);
            testResult.Details.Add(string.Format("Response Code: {0}", msg.StatusCode));
            testResult.Details.Add(string.Format("Expected Code: {0}", AllowedStatusCode));
            
            // IsSuccessStatusCode covers 200-299, so a 204 passes even though the expected code
            // shown is OK. A 404 passes only when AllowedStatusCode is NotFound.
            if (msg.IsSuccessStatusCode || msg.StatusCode == AllowedStatusCode)
            {
                testResult.Message = "Verbindung erfolgreich";
                testResult.State = TestResultState.Success;
            }
            else
            {
                testResult.Message = "Verbinding fehlgeschlagen";
                testResult.State = TestResultState.Failure;

                string content = await msg.Content.ReadAsStringAsync();

                // The body is split on CR and LF with empty entries dropped, so a CRLF-terminated
                // body of three lines adds three detail lines, not six.
                testResult.Details.AddRange(content?.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }
    }
    
    
    /// <summary>
    /// Exported through MEF, so it is discovered with the other IGarnodexTest exports.
    /// </summary>
    [Export(typeof(IGarnodexTest))]
    public class ProxyConfigTest : IGarnodexTest
    {
        public string Nicename {
            get
            {
                return "Proxy Einstellungen";
            }
        }

        public string Description {
            get
            {
                return "Prüft die Proxyeinstellungen";
            }
        }

        public Guid Id { get { return Guid.Parse("85e03361-ea14-4299-8fa4-bd0b9798e63a"); } }

        public string Name {
            get
            {
                return GetType().FullName;
            }
        }

        public string Category {
            get
            {
                return "Config";
            }
        }

        public Task ExecuteAsync(TestResult testResult)
        {
            // The whole check runs on a thread-pool thread via Task.Run, so the settings reads and
            // proxy lookups stay off the caller's thread.
            return Task.Run(() =>
                {
                    // Connection tests come from the same composition exports as all other tests,
                    // so every exported GenericConnectionTest is listed in the table below.
                    var connectionTests = LxApp.Instance.Composition.GetExportedValues<IGarnodexTest>().OfType<GenericConnectionTest>();

                    IWebProxy proxy;
                    // When no proxy is needed, the check ends early with success and no settings
                    // or URL table in the details.
                    if (!WebProxyFactory.IsProxyNeeded(out proxy))
                    {
                        testResult.State = TestResultState.Success;
                        testResult.Message = "Kein Proxy benötigt";
                        return;
                    }

                    var userId = LxApp.Instance.UsersAndRights.CurrentUser.Id;

                    testResult.Details.Add(string.Format("Standard Proxy: {0}", LxApp.Instance.Settings.GetValue<bool>(userId, GarnodexBaseConsts.UseDefaultProxyId)));
                    testResult.Details.Add("Proxy-Adresse: " + LxApp.Instance.Settings.GetValue<string>(userId, GarnodexBaseConsts.ProxyAddressId));
                    testResult.Details.Add(string.Format("Lokal überspringen: {0}", LxApp.Instance.Settings.GetValue<bool>(userId, GarnodexBaseConsts.BypassOnLocalAddressesId)));
                    testResult.Details.Add(string.Format("Standard Zugangsdaten verwenden: {0}", LxApp.Instance.Settings.GetValue<bool>(userId, GarnodexBaseConsts.UseDefaultCredentialsId)));
                    testResult.Details.Add("Proxy-Benutzer: " + LxApp.Instance.Settings.GetValue<string>(userId, GarnodexBaseConsts.ProxyUsernameId));
                    testResult.Details.Add("Proxy-Domäne: " + LxApp.Instance.Settings.GetValue<string>(userId, GarnodexBaseConsts.ProxyDomainId));
                    // The password is masked with one asterisk per character; a null setting
                    // yields an empty mask because the length falls back to 0.
                    testResult.Details.Add("Proxy-Passwort: " + new string('*', LxApp.Instance.Settings.GetValue<string>(userId, GarnodexBaseConsts.ProxyPasswordId)?.Length ?? 0));
                    testResult.Details.Add(string.Format("Proxy-Authentifizierungschema: {0}", WebProxyFactory.GetProxyAuthenticationScheme(userId)));

                    bool allSkipped = true;

                    var urls = connectionTests?.Select(a => a.Url);
                    // Column width is the longest URL plus five. With a longest URL of 30
                    // characters, every source cell is padded to 35, followed by the bypass flag
                    // left-aligned in 15 characters and then the target proxy.
                    int width = urls.Max(a => a.Length) + 5;
                    testResult.Details.Add(string.Format("{0}{1,-15}{2}", "Quelle".PadRight(width), "Übersprungen", "Ziel"));
                    foreach (var url in urls)
                    {
                        var uri = new Uri(url);
                        var isBypassed = proxy.IsBypassed(uri);
                        // allSkipped stays true only if the proxy bypasses every listed URL.
                        if (!isBypassed)
                        {
                            allSkipped = false;
                        }

                        testResult.Details.Add(string.Format("{0}{1,-15}{2}", url.PadRight(width), isBypassed, proxy.GetProxy(uri)));
                    }

                    // A proxy that bypasses every URL is configured but unused for these
                    // connections, so this is reported as a warning rather than success.
                    if (allSkipped)
                    {
                        testResult.State = TestResultState.Warning;
                        testResult.Message = "Proxy konfiguriert, alle URLs werden übersprungen";
                    }
                    else
                    {
                        testResult.State = TestResultState.Success;
                        testResult.Message = "Proxy konfiguriert";
                    }
                });
        }
    }
}
