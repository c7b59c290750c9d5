using System;
using System.Threading;
using System.Net.Http;
using System.Net;
using LX = Garnodex.Infrastructure;

namespace Garnodex.Base
{
  public static class Web
  {
    private readonly static SemaphoreSlim _SharedInstanceSemaphore = new SemaphoreSlim(1, 1);
    
    private static HttpClient _SharedHttpClient;
    private static HttpClientHandler _SharedHandler;
    private static string _ProxyHash;

    public static HttpClient GetSharedHttpClient()
    {
      // Serializes callers so only one client and handler pair is created at a time, and settings
      // are compared and applied as one step.
      _SharedInstanceSemaphore.Wait();
      try
      {
        // Settings are reread and compared against the shared client on every call.
        var (useProxy, proxy, proxyHash, timeout) = GetClientSettings();
        // The proxy hash covers address, flags and user name, so a change in those settings
        // triggers a new pair even when UseProxy is unchanged. A handler rejects property changes
        // after its first request; callers may still hold the old client, so it is not disposed.
        if ((_SharedHttpClient == null) || (_SharedHandler.UseProxy != useProxy) || (_ProxyHash != proxyHash))
        {
          _SharedHandler = new HttpClientHandler { Proxy = proxy, UseProxy = useProxy };
          _SharedHttpClient = new HttpClient(_SharedHandler) { Timeout = timeout };
        }
        // A client also rejects a new timeout after its first request, so a new client on the
        // same handler takes it.
        else if (_SharedHttpClient.Timeout != timeout)
          _SharedHttpClient = new HttpClient(_SharedHandler) { Timeout = timeout };

        _ProxyHash = proxyHash;

        return _SharedHttpClient;
      }
      finally
      {
        _SharedInstanceSemaphore.Release();
      }
    }

    private static Guid? GetCurrentUserId()
    {
      Guid? userId = null;
      // In Consistency run mode the database user's settings apply, not the logged-in user's.
      if (LX.LxApp.Instance.RunMode.HasFlag(LX.Interfaces.AppRunMode.Consistency))
        userId = GarnodexBaseConsts.DatabaseUserId;  //Sonderfall: In dieser Situation ist die Einstellung "UseProxyId" des DatabaseUser relevant!
      else if (LX.LxApp.Instance?.UsersAndRights?.CurrentUser != null)
        userId = LX.LxApp.Instance.UsersAndRights.CurrentUser.Id;
      return userId;
    }

    private static( bool useProxy, IWebProxy proxy, string proxyHash, TimeSpan timeout) GetClientSettings()
    {
      var useProxy = false;
      var timeout = new TimeSpan(0, 5, 0);
      IWebProxy proxy = null;
      string proxyHash = null;

      if (LX.LxApp.Instance != null)
      {
        Guid? userId = GetCurrentUserId();
        // The timeout setting is read without the user id. The id only decides whether it is read
        // at all; otherwise five minutes is kept.
        if (userId != null)
          timeout = LX.LxApp.Instance.Settings.GetValue<TimeSpan>(GarnodexBaseConsts.ReceiveTimeoutId);

        useProxy = WebProxyFactory.IsProxyNeeded(null, null, false, out proxy, out proxyHash);  //es ist vorher sicherzustellen, dass UsersAndRights auch verfügbar ist.
      }
      // A zero or negative configured timeout falls back to five minutes.
      if ((timeout <= TimeSpan.Zero) || (timeout > TimeSpan.MaxValue))
        timeout = new TimeSpan(0, 5, 0);

      return (useProxy, proxy, proxyHash, timeout);
    }


    public static HttpClient GetDisposeableHttpClient(HttpClientHandler customHandler)
    {
      if (customHandler == null)
        throw new ArgumentNullException(nameof(customHandler));
      var (useProxy, proxy, _, timeout) = GetClientSettings();

      // Without a needed proxy the handler's own proxy settings stay untouched. The caller owns
      // the returned client; disposing it also disposes the handler.
      if (useProxy)
      {
        customHandler.UseProxy = true;
        customHandler.Proxy = proxy;
      }
      return new HttpClient(customHandler) { Timeout = timeout };
    }


  }
}
