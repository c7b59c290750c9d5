namespace Garnodex.Services.UVSt.RENROTRO {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Text;
    using System.Xml;

    using Communication.MimeMessageEncoder;

    using Infrastructure;
    using Infrastructure.Interfaces;

    using Base;

    public static class RENROTROBindingFactory {

        public static MimeMessageEncoderSettings GetMimeMessageEncoderSettings() {
            var settings = new MimeMessageEncoderSettings {
                MessageType = MimeMessageType.XmlWithAttachment,
                TempDirectory = Path.Combine(LxApp.Instance.TempDir, "excerpttemp"),
                AttachmentsDirectory = Path.Combine(LxApp.Instance.TempDir, "excerptatt")
            };
            if (!String.IsNullOrEmpty(settings.TempDirectory) && !Directory.Exists(settings.TempDirectory)) {
                Directory.CreateDirectory(settings.TempDirectory);
            }
            if (!String.IsNullOrEmpty(settings.AttachmentsDirectory) && !Directory.Exists(settings.AttachmentsDirectory)) {
                Directory.CreateDirectory(settings.AttachmentsDirectory);
            }
            if (LxApp.Instance.Settings.GetValue<Boolean>(GarnodexBaseConsts.CommunicationLogActiveId)) {
                var dir = LxApp.Instance.Settings.GetValue<String>(GarnodexBaseConsts.CommunicationLogDirId);
                if (String.IsNullOrWhiteSpace(dir)) {
                    dir = Path.Combine(LxApp.Instance.TempDir, "excerptlogs");
                }
                if (!Directory.Exists(dir)) {
                    Directory.CreateDirectory(dir);
                }
                var now = DateTime.Now;
                settings.OutgoingMessageLogFilePath = Path.Combine(dir, String.Format("{0:yyyyMMdd_HHmmss_fff}_out.log", now));
                settings.IncomingMessageLogFilePath = Path.Combine(dir, String.Format("{0:yyyyMMdd_HHmmss_fff}_inc.log", now));
            }
            return settings;
        }

        public static Binding Create(Boolean streamingMtom = false) {
            Guid currentUserId;
            if (LxApp.Instance.RunMode.HasFlag(AppRunMode.IsUnkownUser)) {
                currentUserId = GarnodexBaseConsts.DatabaseUserId;
            }
            else {
                currentUserId = LxApp.Instance.UsersAndRights.CurrentUser.Id;
            }

            ICollection<BindingElement> bindingElements = new List<BindingElement>();

            var transportBindingElement = new HttpsTransportBindingElement();


            if (!streamingMtom) {
                var messageEncodingBindingElement = new MtomMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8) {
                    ReaderQuotas = { MaxStringContentLength = Int32.MaxValue },
                    MaxBufferSize = Int32.MaxValue
                };
                bindingElements.Add(messageEncodingBindingElement);
            } else {
                bindingElements.Add(
                    new Communication.MimeMessageEncoder.MimeMessageEncodingBindingElement(
                        new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8) {
                            ReaderQuotas = XmlDictionaryReaderQuotas.Max
                        }
                    )
                );
                transportBindingElement.TransferMode = TransferMode.Streamed;
            }

            bindingElements.Add(transportBindingElement);

            var isProxyNeeded = WebProxyFactory.IsProxyNeeded(out var proxy);
            if (!isProxyNeeded) {
                transportBindingElement.ProxyAddress = null;
                transportBindingElement.ProxyAuthenticationScheme = AuthenticationSchemes.Anonymous;
                transportBindingElement.UseDefaultWebProxy = false;
                //To disable default proxies (and for example slow down due to proxy detection algorithms)
                WebRequest.DefaultWebProxy = null;
            }
            else if (isProxyNeeded && proxy == null) {
                transportBindingElement.UseDefaultWebProxy = true;

                var authenticationScheme = WebProxyFactory.GetProxyAuthenticationScheme(currentUserId);
#if !NETSTANDARD
                if (authenticationScheme == AuthenticationSchemes.IntegratedWindowsAuthentication) {
                    authenticationScheme = AuthenticationSchemes.Ntlm;
                }
#endif
                transportBindingElement.ProxyAuthenticationScheme = authenticationScheme;
            }
            else {
                transportBindingElement.UseDefaultWebProxy = true;
                WebRequest.DefaultWebProxy = proxy;
            }


            transportBindingElement.BypassProxyOnLocal = LxApp.Instance.Settings.GetValue<Boolean>(currentUserId, GarnodexBaseConsts.BypassOnLocalAddressesId);
            transportBindingElement.RequireClientCertificate = false;

            transportBindingElement.HostNameComparisonMode = HostNameComparisonMode.WeakWildcard;
            transportBindingElement.MaxReceivedMessageSize = Int32.MaxValue;

            return new CustomBinding(bindingElements) {
                SendTimeout = LxApp.Instance.Settings.GetValue<TimeSpan>(currentUserId, GarnodexBaseConsts.SendTimeoutId),
                ReceiveTimeout = LxApp.Instance.Settings.GetValue<TimeSpan>(currentUserId, GarnodexBaseConsts.ReceiveTimeoutId),
                OpenTimeout = LxApp.Instance.Settings.GetValue<TimeSpan>(currentUserId, GarnodexBaseConsts.OpenTimeoutId),
                CloseTimeout = LxApp.Instance.Settings.GetValue<TimeSpan>(currentUserId, GarnodexBaseConsts.CloseTimeoutId)
            };
        }
    }
}
