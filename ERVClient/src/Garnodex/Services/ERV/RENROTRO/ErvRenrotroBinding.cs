/*
 * Builds a WCF CustomBinding for SOAP over HTTPS in one static factory call. First it picks an
 * encoder: buffered MTOM, or a streamed MIME encoder wrapping a text encoder. It then optionally
 * applies a single timeout to all four phases and configures the proxy from
 * Config.Instance.ProxyConfig. The returned wrapper exposes both the binding and the HTTPS
 * transport element, so callers can reach transport settings without searching the binding's
 * element list.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using ERVClient;
using Garnodex.Communication.MimeMessageEncoder;
using Garnodex.Helpers;


namespace Garnodex.Services.ERV.RENROTRO
{
    internal sealed class ErvRenrotroBinding
    {
        private ErvRenrotroBinding(CustomBinding binding, HttpsTransportBindingElement https)
        {
            Binding = binding;
            Https = https;
        }

        /// <summary>
        /// A null timeout leaves the binding's default timeouts untouched; streamingMtom selects
        /// the encoder and the transfer mode.
        /// </summary>
        public static ErvRenrotroBinding Create(MessageVersion messageVersion, Boolean streamingMtom, TimeSpan? timeout)
        {
            ICollection<BindingElement> bindingElements = new List<BindingElement>();

            HttpsTransportBindingElement httpsTransportBindingElement = new HttpsTransportBindingElement();

            if (!streamingMtom)
            {
                // This branch always uses SOAP 1.1; messageVersion only reaches the streamed
                // branch.
                MtomMessageEncodingBindingElement mtomMessageEncodingBindingElement = new MtomMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8);
                mtomMessageEncodingBindingElement.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                mtomMessageEncodingBindingElement.MaxBufferSize = Int32.MaxValue;
                bindingElements.Add(mtomMessageEncodingBindingElement);
            }
            else
            {
                // XmlDictionaryReaderQuotas.Max lifts every reader limit of the inner text
                // encoder, which the MIME element receives as its argument.
                bindingElements.Add(new MimeMessageEncodingBindingElement(new TextMessageEncodingBindingElement(messageVersion, Encoding.UTF8) { ReaderQuotas = XmlDictionaryReaderQuotas.Max }));
                // Streamed mode lets large bodies flow without being held whole in memory.
                httpsTransportBindingElement.TransferMode = TransferMode.Streamed;
            }

            // The transport element goes in after the encoder because WCF requires the transport
            // to be the last element of the stack.
            bindingElements.Add(httpsTransportBindingElement);

            CustomBinding customBinding = new CustomBinding(bindingElements);

            if (timeout.HasValue)
            {
                customBinding.CloseTimeout = timeout.Value;
                customBinding.OpenTimeout = timeout.Value;
                customBinding.ReceiveTimeout = timeout.Value;
                customBinding.SendTimeout = timeout.Value;
            }

            // Set Proxy
            Boolean defaultProxy = Config.Instance.ProxyConfig?.DefaultProxy ?? true;
            String proxyAddress = Config.Instance.ProxyConfig?.ProxyAddress;

            if (defaultProxy)
            {
                httpsTransportBindingElement.UseDefaultWebProxy = true;
            }
            else
            {
                if (!String.IsNullOrEmpty(proxyAddress))
                {
                    // This branch also replaces WebRequest.DefaultWebProxy, a process-wide
                    // setting, so it affects every later request that uses the default proxy, not
                    // just this binding.
                    httpsTransportBindingElement.UseDefaultWebProxy = true;

                    // Throws UriFormatException if ProxyAddress is not an absolute URI.
                    Uri p = new Uri(proxyAddress);
                    ICredentials credentials = null;
                    Boolean useDefaultCredentials = false;
                    // Credentials are only attached when a non-blank username is set; otherwise
                    // credentials stay null and the proxy is used without authentication.
                    if (!String.IsNullOrWhiteSpace(Config.Instance?.ProxyConfig?.Username))
                    {
                        var auth = AuthenticationSchemes.Digest | AuthenticationSchemes.Negotiate |
                                   AuthenticationSchemes.Ntlm | AuthenticationSchemes.Basic;

                        String username = Config.Instance.ProxyConfig.Username;
                        String password = Config.Instance.ProxyConfig.Password;
                        String domain = Config.Instance.ProxyConfig.Domain;

                        if (String.IsNullOrEmpty(username))
                        {
                            credentials = CredentialCache.DefaultCredentials;
                            useDefaultCredentials = true;
                        }
                        else
                        {
                            credentials = new SchemedNetworkCredential(auth, new NetworkCredential(username, password, domain));
                        }
                    }

                    // The arguments are: the proxy URI, true to bypass the proxy for local
                    // addresses, no extra bypass patterns, and the credentials chosen above.
                    WebRequest.DefaultWebProxy = new WebProxy(p, true, new string[] { }, credentials)
                    {
                        UseDefaultCredentials = useDefaultCredentials
                    };
                }
                else
                {
                    // An explicit no-proxy setup: DefaultProxy is false and no address is
                    // configured.
                    httpsTransportBindingElement.ProxyAddress = null;
                    httpsTransportBindingElement.ProxyAuthenticationScheme = AuthenticationSchemes.Anonymous;
                    httpsTransportBindingElement.UseDefaultWebProxy = false;
                }
            }

            // proxy settings done
            httpsTransportBindingElement.BypassProxyOnLocal = true;
            httpsTransportBindingElement.HostNameComparisonMode = HostNameComparisonMode.WeakWildcard;
            // 100000000 bytes is about 95 MiB. Even though the MTOM encoder allows Int32.MaxValue,
            // this transport limit still caps each received message.
            httpsTransportBindingElement.MaxReceivedMessageSize = 100000000;
            // Disabling keep-alive makes each request open a new connection.
            httpsTransportBindingElement.KeepAliveEnabled = false;

            return new ErvRenrotroBinding(customBinding, httpsTransportBindingElement);
        }

        public CustomBinding Binding { get; }

        public HttpsTransportBindingElement Https { get; }
    }
}
