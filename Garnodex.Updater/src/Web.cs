using System.Net;
using System.Net.Http;

namespace Garnodex.Updater
{
    /// <summary>
    /// The HTTP client of the updater's downloads (FileFetcher). Its proxy comes from the updater's own settings
    /// (App.Settings.Proxy, through WebProxyFactory); Garnodex.Base.Web reads the main program's settings (LxApp),
    /// which this process does not have.
    /// </summary>
    internal static class Web
    {
        /// <summary>
        /// A new client per call, so a fetch started after the settings page was saved uses the saved proxy.
        /// </summary>
        public static HttpClient GetDefaultHttpClient()
        {
            IWebProxy proxy;
            var handler = new HttpClientHandler();
            if (WebProxyFactory.IsProxyNeeded(out proxy))
            {
                handler.UseProxy = true;
                handler.Proxy = proxy;
            }
            else
            {
                handler.UseProxy = false;
            }
            return new HttpClient(handler);
        }
    }
}
