/*
 * Builds the WCF client binding for the ERV ports: a MIME encoder wrapping UTF-8 text encoding,
 * layered over a streamed HTTPS transport that requires a client certificate. Create reads the
 * proxy and timeout settings from the application settings at the moment it runs, so a later
 * settings change only reaches bindings built afterwards. The result keeps both the finished
 * CustomBinding and its HTTPS element, so callers can still reach the transport settings after
 * creation.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;

using Garnodex.Base;
using Garnodex.Communication;
using MimeMessageEncoder = Garnodex.Communication.MimeMessageEncoder;
using Garnodex.Helpers;
using Garnodex.Infrastructure;

namespace Garnodex.Services.ERV.RENROTRO
{
	/// <summary>
	/// Binding
	/// </summary>
	internal sealed class ErvRenrotroBinding
	{
		/// <summary>
		/// Private constructor
		/// </summary>
		private ErvRenrotroBinding( CustomBinding binding, HttpsTransportBindingElement https )
		{
			// Only Create calls this constructor, so the two fields are set here and never
			// reassigned.
			_Binding = binding;
			_Https = https;
		}

		/// <summary>
		/// Create binding
		/// </summary>
		/// <param name="messageVersion"><see cref="MessageVersion"/></param>
		/// <returns></returns>
		public static ErvRenrotroBinding Create( MessageVersion messageVersion )
		{
			List<BindingElement> bindingElements = new List<BindingElement>();
			HttpsTransportBindingElement https = new HttpsTransportBindingElement();
			// Streamed mode avoids buffering whole messages in memory, which matters given the
			// large receive limit set further down.
			https.TransferMode = System.ServiceModel.TransferMode.Streamed;

			// The text encoder gets XmlDictionaryReaderQuotas.Max so that deep or large XML, long
			// strings and big arrays are not rejected by the default reader limits.
			MimeMessageEncoder.MimeMessageEncodingBindingElement mbe = new MimeMessageEncoder.MimeMessageEncodingBindingElement(
				new TextMessageEncodingBindingElement( messageVersion, Encoding.UTF8 )
				{
					ReaderQuotas = XmlDictionaryReaderQuotas.Max
				} );

			// WCF expects the transport to be the last element of a custom binding, so the encoder
			// has to be added first.
			bindingElements.Add( mbe );
			bindingElements.Add( https );

			CustomBinding additionalBinding = new CustomBinding( bindingElements );

			// All three proxy settings are read up front, and bypassOnLocal is applied after the
			// branches whichever one is taken.
			bool useDefaultProxy = LxApp.Instance.Settings.GetValue<bool>( GarnodexBaseConsts.UseDefaultProxyId );
			string proxyAddress = LxApp.Instance.Settings.GetValue<string>( GarnodexBaseConsts.ProxyAddressId );
			bool bypassOnLocal = LxApp.Instance.Settings.GetValue<bool>( GarnodexBaseConsts.BypassOnLocalAddressesId );

			// There are three cases: the system proxy, an explicitly configured proxy address, or
			// no proxy at all; the system proxy wins when it is enabled and an address is also
			// set.
			if( useDefaultProxy )
			{
				https.UseDefaultWebProxy = true;
			}
			else if( !string.IsNullOrEmpty( proxyAddress ) )
			{
				// The transport still uses the default proxy here, but that default is replaced
				// process-wide through WebRequest.DefaultWebProxy, so every later WebRequest in
				// the process also goes through this proxy.
				https.UseDefaultWebProxy = true;
				Uri proxyUri = new Uri( proxyAddress );
				AuthenticationSchemes scheme = AuthenticationSchemes.Anonymous;
				scheme = (AuthenticationSchemes)LxApp.Instance.Settings.GetValue<int>( GarnodexBaseConsts.ProxyAuthenticationSchemeId );
				ICredentials proxyCredentials = null;
				bool defaultCredentials = false;
				if( scheme != AuthenticationSchemes.Anonymous )
				{
					string username = LxApp.Instance.Settings.GetValue<string>( GarnodexBaseConsts.ProxyUsernameId );
					string password = LxApp.Instance.Settings.GetValue<string>( GarnodexBaseConsts.ProxyPasswordId );
					string domain = LxApp.Instance.Settings.GetValue<string>( GarnodexBaseConsts.ProxyDomainId );

					// With an authenticated scheme but no user name, the credentials of the
					// running process are used instead, and UseDefaultCredentials on the proxy is
					// set to match.
					if( string.IsNullOrEmpty( username ) )
					{
						proxyCredentials = CredentialCache.DefaultCredentials;
						defaultCredentials = true;
					}
					else
					{
						NetworkCredential credentials = new NetworkCredential( username, password, domain );
						proxyCredentials = new SchemedNetworkCredential( scheme, credentials );
					}
				}
				// The empty array adds no bypass patterns beyond the local-address rule.
				WebRequest.DefaultWebProxy = new WebProxy( proxyUri, bypassOnLocal, new string[ 0 ], proxyCredentials )
				{ UseDefaultCredentials = defaultCredentials };
			}
			else
			{
				// Clearing the address and scheme and disabling the default proxy makes the
				// transport connect directly.
				https.ProxyAddress = null;
				https.ProxyAuthenticationScheme = AuthenticationSchemes.Anonymous;
				https.UseDefaultWebProxy = false;
			}

			https.BypassProxyOnLocal = bypassOnLocal;

			https.RequireClientCertificate = true;
			https.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.WeakWildcard;
			// Messages up to 100,000,000 bytes (about 95 MiB) are accepted, and larger replies are
			// rejected by the transport.
			https.MaxReceivedMessageSize = 100000000;

			// Without keep-alive, each request opens a fresh connection instead of reusing an
			// existing one.
			https.KeepAliveEnabled = false;

			// The timeouts come from the shared application settings, not from ERV-specific ones.
			additionalBinding.OpenTimeout = LxApp.Instance.Settings.GetValue<TimeSpan>( GarnodexBaseConsts.OpenTimeoutId );
			additionalBinding.CloseTimeout = LxApp.Instance.Settings.GetValue<TimeSpan>( GarnodexBaseConsts.CloseTimeoutId );
			additionalBinding.ReceiveTimeout = LxApp.Instance.Settings.GetValue<TimeSpan>( GarnodexBaseConsts.ReceiveTimeoutId );
			additionalBinding.SendTimeout = LxApp.Instance.Settings.GetValue<TimeSpan>( GarnodexBaseConsts.SendTimeoutId );

			return new ErvRenrotroBinding( additionalBinding, https );
		}

		#region [Properties]

		/// <summary>
		/// SDV Binding
		/// </summary>
		public CustomBinding Binding
		{
			get
			{
				return _Binding;
			}
		}

		/// <summary>
		/// Https-Transport (for client certificate)
		/// </summary>
		public HttpsTransportBindingElement Https
		{
			get
			{
				return _Https;
			}
		}

		#endregion [Properties]

		#region [Fields]

		private CustomBinding _Binding;
		private HttpsTransportBindingElement _Https;

		#endregion [Fields]
	}
}
