/*
 * Builds a new WCF custom binding for SOAP 1.1 over HTTPS on each call, with proxy use and
 * timeouts taken from application settings. Create picks a user id by run mode, asks
 * WebProxyFactory whether a proxy is needed and which one, and sets up the transport element to
 * match. Two of the proxy branches also change the process-wide WebRequest.DefaultWebProxy, so
 * calling Create has an effect beyond the binding it returns.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Resources;
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif
{
    public static class CrifBindingFactory
    {
        public static Binding Create()
        {
            // Only the two proxy branches use this id, to look up the proxy authentication scheme;
            // under service login the fixed database user id is used in place of the signed-in
            // user's id.
            Guid dbUserId;
            if (LxApp.Instance.RunMode.HasFlag(AppRunMode.ServiceLogin))
            {
                dbUserId = GarnodexBaseConsts.DatabaseUserId;
            }
            else
            {
                dbUserId = LxApp.Instance.UsersAndRights.CurrentUser.Id;
            }

            // A custom binding needs its transport element last, so the encoding element is added
            // before the transport element.
            var bindingElements = new List<BindingElement>();
            
            var transportBindingElement = new HttpsTransportBindingElement();            
            var messageEncodingBindingElement = new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8);

            // Message Encoding-Binding Element hinzufügen
            bindingElements.Add(messageEncodingBindingElement);
            // Transport Binding-Element hinzufügen
            bindingElements.Add(transportBindingElement);

            // Three cases follow: no proxy at all; a proxy with no address given, so the system
            // default is used; or an explicit proxy, which is installed as the default before the
            // binding is told to use the default.
            if (!WebProxyFactory.IsProxyNeeded(out var webProxyAddress))
            {
                // kein Web-Proxy erforderlich:

                transportBindingElement.ProxyAddress = null;
                transportBindingElement.ProxyAuthenticationScheme = AuthenticationSchemes.Anonymous;
                transportBindingElement.UseDefaultWebProxy = false;
                // Clearing the static default proxy affects every later WebRequest in the process,
                // not just this binding.
                WebRequest.DefaultWebProxy = null;
            }
            else if (webProxyAddress == null)
            {
                // DefaultWebProxy verwenden:
                transportBindingElement.UseDefaultWebProxy = true;
                // The scheme is looked up for the id chosen above, so under service login it comes
                // from the database user's settings rather than the signed-in user's.
                AuthenticationSchemes proxyAuthenticationScheme = WebProxyFactory.GetProxyAuthenticationScheme(dbUserId);

                if (proxyAuthenticationScheme == AuthenticationSchemes.IntegratedWindowsAuthentication)
                {
                    // mit Windows Integrierte Authentifizierung kommt man nicht zu einem Ergebnis:
                    // stattdessen wird die ntlm-Authentifizierung verwendet, das funktioniert zumindest bis
                    // Server 2012(?)
                    proxyAuthenticationScheme = AuthenticationSchemes.Ntlm;
                }

                transportBindingElement.ProxyAuthenticationScheme = proxyAuthenticationScheme;
            }
            else
            {
                transportBindingElement.UseDefaultWebProxy = true;
                // The proxy authentication scheme is taken from the user's settings, with NTLM in
                // place of integrated Windows authentication as above.
                AuthenticationSchemes proxyAuthenticationScheme = WebProxyFactory.GetProxyAuthenticationScheme(dbUserId);
                if (proxyAuthenticationScheme == AuthenticationSchemes.IntegratedWindowsAuthentication)
                {
                    proxyAuthenticationScheme = AuthenticationSchemes.Ntlm;
                }
                transportBindingElement.ProxyAuthenticationScheme = proxyAuthenticationScheme;

                // With UseDefaultWebProxy set, the transport reads this static proxy, so the
                // explicit proxy reaches the binding only through this assignment, and it stays in
                // effect for the whole process.
                WebRequest.DefaultWebProxy = webProxyAddress;
            }

            // Set after the proxy branches, so these values apply whichever of the three cases was
            // taken.
            transportBindingElement.BypassProxyOnLocal = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.BypassOnLocalAddressesId);
            transportBindingElement.RequireClientCertificate = false;
            transportBindingElement.HostNameComparisonMode = HostNameComparisonMode.WeakWildcard;
            // Both limits are raised to int.MaxValue so large responses are not cut off by WCF's
            // much smaller defaults, such as 65536 bytes for the received message size.
            transportBindingElement.MaxReceivedMessageSize = int.MaxValue;
            messageEncodingBindingElement.ReaderQuotas.MaxStringContentLength = int.MaxValue;



            var binding = new CustomBinding(bindingElements);
            // All four timeouts are read from settings on each call, so a changed setting takes
            // effect for the next binding built.
            binding.SendTimeout =
                LxApp.Instance.Settings.GetValue<TimeSpan>(GarnodexBaseConsts.SendTimeoutId);
            binding.ReceiveTimeout =
                LxApp.Instance.Settings.GetValue<TimeSpan>(GarnodexBaseConsts.ReceiveTimeoutId);
            binding.OpenTimeout =
                LxApp.Instance.Settings.GetValue<TimeSpan>(GarnodexBaseConsts.OpenTimeoutId);
            binding.CloseTimeout =
                LxApp.Instance.Settings.GetValue<TimeSpan>(GarnodexBaseConsts.CloseTimeoutId);

            return binding;
        }
    }
}
