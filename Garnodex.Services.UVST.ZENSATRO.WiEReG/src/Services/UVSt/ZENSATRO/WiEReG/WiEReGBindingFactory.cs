/*
 * Builds the WCF custom binding for the WiEReG login check: SOAP 1.1 UTF-8 text encoding over
 * HTTPS with Basic authentication, proxy handling chosen through WebProxyFactory, and quotas and
 * timeouts taken from application settings. Each call returns a new binding, but two proxy
 * branches also write the process-wide WebRequest.DefaultWebProxy.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;

namespace Garnodex.Services.UVSt.ZENSATRO.WiEReG
{
  public static class WiEReGBindingFactory
  {
    public static global::System.ServiceModel.Channels.Binding Create()
    {

      System.Guid userId;
      // Unit-test runs use the database user id rather than the current user's id; the id is only
      // used for the proxy authentication scheme lookup below.
      if (LxApp.Instance.RunMode.HasFlag(Infrastructure.Interfaces.AppRunMode.UnitTesting))
        userId = GarnodexBaseConsts.DatabaseUserId;
      else
        userId = LxApp.Instance.UsersAndRights.CurrentUser.Id;

      List<BindingElement> bindingElements = new List<BindingElement>();
      HttpsTransportBindingElement httpsBinding = new HttpsTransportBindingElement();
      httpsBinding.AuthenticationScheme = AuthenticationSchemes.Basic;
      TextMessageEncodingBindingElement wsBinding = new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8);
      // The encoding element is added before the transport element because WCF requires the
      // transport to be the last element of a CustomBinding.
      bindingElements.Add(wsBinding);
      bindingElements.Add(httpsBinding);

      bool proxyNeeded = WebProxyFactory.IsProxyNeeded(out System.Net.IWebProxy proxyAddress);

      // Three cases: with no proxy, both the binding proxy and the global default proxy are
      // cleared; with a proxy but no explicit address, the existing system default is kept; with
      // an explicit proxy, it is installed as the global default, which the binding then uses
      // through UseDefaultWebProxy.
      if (!proxyNeeded)
      {
        httpsBinding.ProxyAddress = null;
        httpsBinding.ProxyAuthenticationScheme = AuthenticationSchemes.Anonymous;
        httpsBinding.UseDefaultWebProxy = false;
        System.Net.WebRequest.DefaultWebProxy = null;
      }
      else if (proxyNeeded && proxyAddress == null)
      {
        httpsBinding.UseDefaultWebProxy = true;
        AuthenticationSchemes scheme = WebProxyFactory.GetProxyAuthenticationScheme(userId);
        // IntegratedWindowsAuthentication is the combined Negotiate and Ntlm flag value, so it is
        // narrowed to the single Ntlm scheme before assignment.
        if (scheme == AuthenticationSchemes.IntegratedWindowsAuthentication)
          scheme = AuthenticationSchemes.Ntlm;
        httpsBinding.ProxyAuthenticationScheme = scheme;
      }
      else
      {
        httpsBinding.UseDefaultWebProxy = true;
        var scheme = WebProxyFactory.GetProxyAuthenticationScheme(userId);
        if (scheme == AuthenticationSchemes.IntegratedWindowsAuthentication)
          scheme = AuthenticationSchemes.Ntlm;
        httpsBinding.ProxyAuthenticationScheme = scheme;
        System.Net.WebRequest.DefaultWebProxy = proxyAddress;
      }

      httpsBinding.BypassProxyOnLocal = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.BypassOnLocalAddressesId);
      httpsBinding.RequireClientCertificate = false;
      httpsBinding.HostNameComparisonMode = HostNameComparisonMode.WeakWildcard;
      // int.MaxValue lifts the default received-message size and string-content quotas, so large
      // responses are not rejected.
      httpsBinding.MaxReceivedMessageSize = int.MaxValue;
      wsBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;

      CustomBinding binding = new CustomBinding(bindingElements);
      binding.SendTimeout = LxApp.Instance.Settings.GetValue<System.TimeSpan>(GarnodexBaseConsts.SendTimeoutId);
      binding.ReceiveTimeout = LxApp.Instance.Settings.GetValue<System.TimeSpan>(GarnodexBaseConsts.ReceiveTimeoutId);
      binding.OpenTimeout = LxApp.Instance.Settings.GetValue<System.TimeSpan>(GarnodexBaseConsts.OpenTimeoutId);
      binding.CloseTimeout = LxApp.Instance.Settings.GetValue<System.TimeSpan>(GarnodexBaseConsts.CloseTimeoutId);

      return binding;
    }
  }
}
