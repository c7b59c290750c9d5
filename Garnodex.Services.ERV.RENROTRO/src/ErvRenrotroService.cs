/*
 * Connects the program's ERV messaging to three remote SOAP ports through WCF clients. A uvst port
 * handles participant info, certificate management and listing unfetched transactions. An Ausgang
 * port counts, fetches and confirms incoming messages, and an Eingang port sends messages and
 * reads their status and result. SetActiveCode must run first: it loads the code data that the
 * server calls read for endpoint choice, user name and client certificate. Each server call builds
 * its client, passes MIME encoder settings and attachments through OperationContext message
 * properties, and returns caught faults and exceptions as entries in an ErvResult.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Xml;
using Garnodex.Base;
using Garnodex.Communication.MimeMessageEncoder;
using Garnodex.ERV;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.ERV.Services;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.RENROTRO.ErvService.V1;
using Anhang = Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.Anhang;
using Garnodex.Services.ERV.RENROTRO.Resources;
using Garnodex.Services.External.RENROTRO.V2;
using Garnodex.Services.External.RENROTRO.Responses.uvst.V2.CourtDocumentsContainer;

namespace Garnodex.Services.ERV.RENROTRO
{
    /// <summary>
    /// Holds the active code data between calls. Every operation that reaches a server reads the
    /// code data current at that moment, so after SetActiveCode later calls use the new code's
    /// endpoint choice, login and certificate.
    /// </summary>
    public class ErvRenrotroService : IErvService
    {
        private readonly IErvServiceInfo _Info;
        /// <summary>
        /// Null until the first SetActiveCode, and while it is null ActiveCode reports Guid.Empty
        /// and IsTestServer reports false. If constructing new code data throws, the previous value
        /// stays in place even though the configured flag has already been cleared.
        /// </summary>
        private ErvCodeData _ErvCodeData;
        /// <summary>
        /// Set by SetActiveCode only when loading the certificate reported no errors. The public
        /// operations that reach a server check it first and return the not-configured error
        /// without any network traffic when it is false.
        /// </summary>
        private bool _IsConfigured;

        public ErvRenrotroService(IErvServiceInfo info)
        {
            _Info = info;
        }

        public IErvServiceInfo Info
        {
            get { return _Info; }
        }

        protected ErvCodeData ErvCodeData
        {
            get { return _ErvCodeData; }
        }

        public Guid ActiveCode
        {
            get
            {
                if (ErvCodeData == null)
                {
                    return Guid.Empty;
                }
                return ErvCodeData.Id;
            }
        }

        protected bool IsConfigured
        {
            get { return _IsConfigured; }
        }

        /// <summary>
        /// Clears the configured flag before anything else, so any failure, including an exception,
        /// leaves the service unconfigured. The certificate itself is discarded here: only whether
        /// GetX509Certificate reported errors decides the flag, and its result goes back to the
        /// caller unchanged.
        /// </summary>
        public ErvResult SetActiveCode(Guid id)
        {
            try
            {
                _IsConfigured = false;
                _ErvCodeData = new ErvCodeData(id);

                X509Certificate2 certificate;
                var result = _ErvCodeData.GetX509Certificate(out certificate);
                _IsConfigured = !result.HasErrors;

                return result;
            }
            catch (Exception ex)
            {
                // An exception becomes a single error with a null code, the exception message as
                // text and its full ToString as detail, the same shape the other catch blocks in
                // this class use.
                LxApp.TraceException(ex);

                var errors = new List<DetailedMessage>();
                errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
                return new ErvResult(errors: errors);
            }
        }

        public bool IsTestServer
        {
            get
            {
                if (ErvCodeData == null)
                {
                    return false;
                }

                // URI selection in the operations reads ErvCodeData.IsTestServer directly, while
                // the version manager calls receive this property; both come from the same code
                // data once a code is set.
                return ErvCodeData.IsTestServer;
            }
        }

        /// <summary>
        /// Builds fresh encoder settings for one request; callers store them under the
        /// MimeMessageEncoderSettings key of the outgoing message properties. The Ausgang and
        /// Eingang calls keep the MultipartRelated default, while the uvst calls switch it to
        /// Minimal after this returns.
        /// </summary>
        private MimeMessageEncoderSettings GetSettings()
        {
            var settings = new MimeMessageEncoderSettings();
            settings.MessageType = MimeMessageType.MultipartRelated;
            settings.TempDirectory = Path.Combine(LxApp.Instance.TempDir, "ervtemp");
            settings.AttachmentsDirectory = Path.Combine(LxApp.Instance.TempDir, "ervatt");

            // Both working directories live under the application temp directory and are created
            // on demand, so the first request finds them in place before the encoder writes to
            // them.
            if (!string.IsNullOrEmpty(settings.TempDirectory) && !Directory.Exists(settings.TempDirectory))
            {
                Directory.CreateDirectory(settings.TempDirectory);
            }

            if (!string.IsNullOrEmpty(settings.AttachmentsDirectory) && !Directory.Exists(settings.AttachmentsDirectory))
            {
                Directory.CreateDirectory(settings.AttachmentsDirectory);
            }

            // Message logging is optional. When it is enabled, an empty or whitespace log
            // directory setting falls back to an ervlogs folder under the temp directory, which is
            // created if missing.
            if (LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.CommunicationLogActiveId))
            {
                string logDirectory = LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.CommunicationLogDirId);

                if (string.IsNullOrWhiteSpace(logDirectory))
                {
                    logDirectory = Path.Combine(LxApp.Instance.TempDir, "ervlogs");
                }

                if (!Directory.Exists(logDirectory))
                {
                    Directory.CreateDirectory(logDirectory);
                }

                // One timestamp names both files, so the outgoing and incoming log of the same
                // request share a yyyyMMdd_HHmmss_fff prefix and differ only in the _out or _inc
                // suffix. Because GetSettings runs once per request, each request gets its own
                // pair of log files.
                var timestamp = ErvServiceManager.Instance.UniqueTimeStamp;
                settings.OutgoingMessageLogFilePath = Path.Combine(logDirectory, string.Format("{0:yyyyMMdd_HHmmss_fff}_out.log", timestamp));
                settings.IncomingMessageLogFilePath = Path.Combine(logDirectory, string.Format("{0:yyyyMMdd_HHmmss_fff}_inc.log", timestamp));
            }

            return settings;
        }

        /// <summary>
        /// Wraps one message into an error result. The two local refusals below use it with
        /// resource text only, leaving code and detail null.
        /// </summary>
        private static ErvResult GetSingleErrorResult(string code, string message, string detail)
        {
            var errors = new List<DetailedMessage>();
            errors.Add(new DetailedMessage(code, message, detail));
            return new ErvResult(errors: errors);
        }

        private static ErvResult GetNotConfiguredResult()
        {
            return GetSingleErrorResult(null, ErvRenrotroRes.NotConfiguredErrorMessage, null);
        }

        private static ErvResult GetNotSupportedForSubCodeResult()
        {
            return GetSingleErrorResult(null, ErvRenrotroRes.NotSupportedForSubCodesErrorMessage, null);
        }

        /// <summary>
        /// Public and static, so any code that builds a UvstInfo can fill it the same way. The
        /// software id comes from the same setting that the Ausgang and Eingang requests send as
        /// ERVSoftwareId.
        /// </summary>
        public static void SetSoftwareInfo(UvstInfo info)
        {
            info.SoftwareName = LxApp.Instance.SoftwareName;
            info.SoftwareVersion = LxApp.Instance.SoftwareVersion;
            info.SoftwareHerstellerId = LxApp.Instance.Settings.GetValue<string>(Constants.RenrotroErvSoftwareIdSid);
        }

        /// <summary>
        /// Uses the message count query as a login probe: the Ausgang port must accept the client
        /// certificate and the code, and the count itself is thrown away. An empty error list in
        /// the result means the login worked.
        /// </summary>
        public ErvResult TestLogin()
        {
            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }

            uint count;
            return GetIncomingMessageCount(out count);
        }

        /// <summary>
        /// Releases a WCF client the way its state allows. A faulted channel is aborted, because
        /// Close on a faulted communication object throws; any other state gets an orderly Close.
        /// Dispose runs in the finally block even if Close throws, but such an exception is not
        /// caught here and reaches the caller. Null is accepted, so callers can pass a client that
        /// was never created.
        /// </summary>
        private static void CloseAndDisposeCommunicationObject(System.ServiceModel.ICommunicationObject communicationObject)
        {
            if (communicationObject == null)
            {
                return;
            }

            try
            {
                if (communicationObject.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    communicationObject.Abort();
                }
                else
                {
                    communicationObject.Close();
                }
            }
            finally
            {
                var disposable = communicationObject as IDisposable;

                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Asks the uvst port who the configured user is (method UVST_USERID). With useCert the
        /// request authenticates by client certificate, which is refused for sub codes; otherwise
        /// it uses the user name and a password hash. On success userInfo carries the participant
        /// id and whether the role counts as an original user. userInfo is filled even when the
        /// returned participant id differs from the configured user name; that case only adds an
        /// error.
        /// </summary>
        public ErvResult GetUserInfo(bool useCert, out IErvUserInfo userInfo)
        {
            userInfo = null;

            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }

            var errors = new List<DetailedMessage>();
            // Assigned right after the client exists, so the finally block can close it whatever
            // later step fails.
            var comObject = default(ICommunicationObject);

            try
            {
                string uri;
                // The uvst port has its own test and production URI settings, separate from those
                // of the Ausgang and Eingang ports.
                if (ErvCodeData.IsTestServer)
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.SwsPortUriTestSid);
                }
                else
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.SwsPortUriSid);
                }

                var endpointAddress = new EndpointAddress(uri);
                var binding = ErvRenrotroBinding.Create(System.ServiceModel.Channels.MessageVersion.Soap11);
                // The HTTPS transport asks for a client certificate only in certificate mode; the
                // password mode sends its credentials in the request body instead.
                binding.Https.RequireClientCertificate = useCert;

                var serviceClient = new uvstPortClient(binding.Binding, endpointAddress);
                comObject = serviceClient;

                var userRequestData = new UvstAnfrageDaten();

                userRequestData.Login = new Garnodex.Services.External.RENROTRO.V2.Login();
                userRequestData.Login.Username = ErvCodeData.Username;

                if (useCert)
                {
                    // getTeilnehmerInfo can only be called for the primary code data
                    if (ErvCodeData.ParentCodeData != null)
                    {
                        // Returning from inside the try still runs the finally block, which closes
                        // the client created above.
                        return GetNotSupportedForSubCodeResult();
                    }

                    X509Certificate2 usedCert;
                    ErvCodeData.GetX509Certificate(out usedCert);
                    serviceClient.ClientCredentials.ClientCertificate.Certificate = usedCert;
                }
                else
                {
                    // The password is sent as the hex string of the MD5 hash of its UTF-8 bytes.
                    // An empty or missing password sends an empty string rather than the hash of
                    // nothing.
                    string passwordHash = string.Empty;
                    if (!string.IsNullOrEmpty(ErvCodeData.Password))
                    {
                        passwordHash = MD5.Create().ComputeHash(
                           System.Text.Encoding.UTF8.GetBytes(ErvCodeData.Password)).ToHexString();
                    }
                    userRequestData.Login.Password = passwordHash;
                }

                userRequestData.UvstInfo = new UvstInfo();
                userRequestData.AbfrageZeitpunkt = DateTime.Now;
                // The Methode string selects the uvst operation: UVST_USERID here, UVST_CRT for
                // certificate management and UVST_TAU for unfetched transactions.
                userRequestData.AnfrageArt = new AnfrageArt() { Methode = "UVST_USERID" };

                SetSoftwareInfo(userRequestData.UvstInfo);

                // Server certificate validation uses chain trust with X509RevocationMode.NoCheck,
                // set the same way before every call in this class.
                serviceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
                serviceClient.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;

                // The scope binds OperationContext.Current to this client's channel. Properties
                // set inside it travel with the next call on that channel, and the reply's
                // incoming properties can be read afterwards.
                using (new OperationContextScope(serviceClient.InnerChannel))
                {
                    var settings = GetSettings();
                    settings.MessageType = MimeMessageType.Minimal;
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = settings;

                    var userResult = serviceClient.getTeilnehmerInfo(userRequestData);
                    if (userResult == null)
                    {
                        errors.Add(new DetailedMessage(null, ErvRenrotroRes.NoResultFromGetTeilnehmerInfoErrorMessage, null));
                    }
                    else
                    {
                        var result = userResult.ErgebnisArt.Item as TeilnehmerInfo;
                        // Both the Teilnehmer and POSTKORB roles count as the original user; any
                        // other role yields false.
                        var isOriginalUser = result.TeilnehmerRolle == TeilnehmerRolleTyp.Teilnehmer || result.TeilnehmerRolle == TeilnehmerRolleTyp.POSTKORB;

                        // An empty TeilnehmerKennung skips the check. The comparison is ordinal
                        // and case-sensitive, so a configured user name abc against a returned ABC
                        // adds the mismatch error.
                        if (!string.IsNullOrEmpty(result.TeilnehmerKennung) && !string.Equals(result.TeilnehmerKennung, ErvCodeData.Username))
                        {
                            errors.Add(new DetailedMessage(null, string.Format(ErvRenrotroRes.ConfiguredCodeAndSystemCodeDontMatchErrorP2, ErvCodeData.Username, result.TeilnehmerKennung), null));
                        }

                        userInfo = new RenrotroUserInfo(result.TeilnehmerId, isOriginalUser);
                    }
                }
            }
            catch (FaultException<UvstFault> ex)
            {
                LxApp.TraceException(ex);
                if (ex.Detail != null)
                {
                    errors.Add(new DetailedMessage(ex.Detail.faultCode, ex.Detail.faultMessage, ex.Detail.faultDetail));
                }
                else
                {
                    errors.Add(new DetailedMessage(ex.Code.Name, ex.Message, ex.ToString()));
                }
            }
            catch (Exception ex)
            {
                LxApp.TraceException(ex);
                errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }
            finally
            {
                CloseAndDisposeCommunicationObject(comObject);
            }

            // Success is an ErvResult without errors; no other status is returned.
            return new ErvResult(errors: errors);
        }

        /// <summary>
        /// Selects the uvst certificate action. Upload maps to STORE and logs in with the password,
        /// while Change and Remove map to RENEW and DELETE and authenticate with the current client
        /// certificate.
        /// </summary>
        private enum ManageCertificateAction
        {
            Upload,
            Change,
            Remove
        }

        /// <summary>
        /// Sends one UVST_CRT request that carries the certificate as a MIME attachment. It does
        /// not check the configured flag itself; UploadCertificate and RemoveCertificate do that
        /// before calling. Like GetUserInfo, it refuses sub codes, and it checks this before any
        /// client is built.
        /// </summary>
        private ErvResult ManageCertificate(ManageCertificateAction action, X509Certificate2 newCertificate)
        {
            // manageCertificate can only be called for the primary code data
            if (ErvCodeData.ParentCodeData != null)
            {
                return GetNotSupportedForSubCodeResult();
            }

            var errors = new List<DetailedMessage>();
            var encodingData = (MimeEncodingData)null;
            var comObject = default(ICommunicationObject);

            try
            {
                string uri;
                if (ErvCodeData.IsTestServer)
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.SwsPortUriTestSid);
                }
                else
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.SwsPortUriSid);
                }

                var endpointAddress = new EndpointAddress(uri);
                var binding = ErvRenrotroBinding.Create(System.ServiceModel.Channels.MessageVersion.Soap11);
                // Change and Remove authenticate with the client certificate; Upload goes through
                // the password hash branch below.
                var useCert = action == ManageCertificateAction.Change || action == ManageCertificateAction.Remove;
                binding.Https.RequireClientCertificate = useCert;

                var serviceClient = new uvstPortClient(binding.Binding, endpointAddress);
                comObject = serviceClient;

                var certificateRequestData = new UvstAnfrageDaten();

                certificateRequestData.Login = new Garnodex.Services.External.RENROTRO.V2.Login();
                certificateRequestData.Login.Username = ErvCodeData.Username;

                if (useCert)
                {
                    X509Certificate2 usedCert;
                    ErvCodeData.GetX509Certificate(out usedCert);
                    serviceClient.ClientCredentials.ClientCertificate.Certificate = usedCert;
                }
                else
                {
                    string passwordHash = string.Empty;
                    if (!string.IsNullOrEmpty(ErvCodeData.Password))
                    {
                        passwordHash = MD5.Create().ComputeHash(
                           System.Text.Encoding.UTF8.GetBytes(ErvCodeData.Password)).ToHexString();
                    }
                    certificateRequestData.Login.Password = passwordHash;
                }

                certificateRequestData.UvstInfo = new UvstInfo();
                certificateRequestData.AbfrageZeitpunkt = DateTime.Now;
                certificateRequestData.AnfrageArt = new AnfrageArt() { Methode = "UVST_CRT" };

                // Created before the scope, so the finally block can dispose it on every path,
                // including failures before the call.
                encodingData = new MimeEncodingData();
                var attachment = new MimeAttachmentOutgoing();
                attachment.ContentEncoding = ContentEncoding.Base64;
                // The certificate goes out as its DER export, base64-encoded inside a MemoryStream
                // attachment. X509ContentType.Cert holds the public certificate without the
                // private key.
                attachment.AttachmentStream = new MemoryStream(newCertificate.Export(X509ContentType.Cert));
                encodingData.Attachments.Add(attachment);

                var certificateRequest = new ManageCertificate();
                // The request object is linked before its fields are set. AnfrageArt.Item holds
                // the same reference, so the action and FileStream values set below are part of
                // the sent request.
                certificateRequestData.AnfrageArt.Item = certificateRequest;

                switch (action)
                {
                    case ManageCertificateAction.Upload:
                        certificateRequest.action = ActionTyp.STORE;
                        break;
                    case ManageCertificateAction.Change:
                        certificateRequest.action = ActionTyp.RENEW;
                        break;
                    case ManageCertificateAction.Remove:
                        certificateRequest.action = ActionTyp.DELETE;
                        break;
                }

                // FileStream carries the UTF-8 bytes of the attachment's plain content id, not the
                // certificate bytes; the certificate itself travels as the MIME part with that id.
                // Unlike SendMessage, no cid: prefix is added here.
                certificateRequest.FileStream = System.Text.Encoding.UTF8.GetBytes(attachment.ContentId);

                SetSoftwareInfo(certificateRequestData.UvstInfo);

                serviceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
                serviceClient.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;

                using (new OperationContextScope(serviceClient.InnerChannel))
                {
                    var settings = GetSettings();
                    settings.MessageType = MimeMessageType.Minimal;
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = settings;
                    // Besides the encoder settings, the encoding data holding the certificate
                    // attachment is handed to the encoder under the MimeEncodingData key.
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties["MimeEncodingData"] = encodingData;

                    // No response value is read; completing without a fault counts as success.
                    serviceClient.manageCertificate(certificateRequestData);
                }
            }
            catch (FaultException<UvstFault> ex)
            {
                LxApp.TraceException(ex);
                if (ex.Detail != null)
                {
                    errors.Add(new DetailedMessage(ex.Detail.faultCode, ex.Detail.faultMessage, ex.Detail.faultDetail));
                }
                else
                {
                    errors.Add(new DetailedMessage(ex.Code.Name, ex.Message, ex.ToString()));
                }
            }
            catch (Exception ex)
            {
                LxApp.TraceException(ex);
                errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }
            finally
            {
                CloseAndDisposeCommunicationObject(comObject);

                // Disposed after the client is closed, so the attachment stays available until the
                // call has finished.
                if (encodingData != null)
                {
                    encodingData.Dispose();
                }
            }

            return new ErvResult(errors: errors);
        }

        /// <summary>
        /// Uploads the certificate of the active code data with the STORE action and the password
        /// login.
        /// </summary>
        public ErvResult UploadCertificate()
        {
            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }

            X509Certificate2 certificate;
            ErvCodeData.GetX509Certificate(out certificate);
            return ManageCertificate(ManageCertificateAction.Upload, certificate);
        }

        public ErvResult ChangeCertificate(byte[] newCertificate, string password)
        {
            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }

            return new ErvResult();
        }

        /// <summary>
        /// Sends the DELETE action with the active certificate, which serves both as the attachment
        /// and as the client certificate of the HTTPS connection.
        /// </summary>
        public ErvResult RemoveCertificate()
        {
            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }

            X509Certificate2 certificate;
            ErvCodeData.GetX509Certificate(out certificate);
            return ManageCertificate(ManageCertificateAction.Remove, certificate);
        }

        /// <summary>
        /// Binding for the Ausgang and Eingang ports: client certificate required, buffered
        /// transfer and keep-alive. The uvst calls create their own binding instead and set
        /// RequireClientCertificate per call.
        /// </summary>
        private ErvRenrotroBinding CreateBinding()
        {
            var binding = ErvRenrotroBinding.Create(System.ServiceModel.Channels.MessageVersion.Soap11);
            binding.Https.RequireClientCertificate = true;
            binding.Https.TransferMode = TransferMode.Buffered;
            binding.Https.KeepAliveEnabled = true;
            return binding;
        }

        /// <summary>
        /// Asks the Ausgang port with AnzahlAbfragen how many messages are provided for the active
        /// code. The client here is released by its using block rather than by
        /// CloseAndDisposeCommunicationObject.
        /// </summary>
        public ErvResult GetIncomingMessageCount(out uint count)
        {
            count = 0;

            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }

            var errors = new List<DetailedMessage>();

            try
            {
                string uri;
                if (ErvCodeData.IsTestServer)
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.IncomingPortUriTestSid);
                }
                else
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.IncomingPortUriSid);
                }

                var endpointAddress = new EndpointAddress(uri);

                using (var serviceClient = new AusgangPortTypeClient(CreateBinding().Binding, endpointAddress))
                {
                    X509Certificate2 certificate;
                    ErvCodeData.GetX509Certificate(out certificate);
                    serviceClient.ClientCredentials.ClientCertificate.Certificate = certificate;
                    serviceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
                    serviceClient.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;

                    using (new OperationContextScope(serviceClient.InnerChannel))
                    {
                        System.ServiceModel.OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();

                        var request = new AnzahlAbfragen();
                        request.ERVSoftwareId = LxApp.Instance.Settings.GetValue<string>(Constants.RenrotroErvSoftwareIdSid);
                        request.Teilnehmer = new ERV.External.RENROTRO.ErvService.V1.Teilnehmer();
                        request.Teilnehmer.Anschriftcode = ErvCodeData.Code;

                        var result = serviceClient.AnzahlAbfragen(request);
                        // A missing response or Postkorb is an error. A present Postkorb with zero
                        // or a negative count leaves count at 0 and adds no error.
                        if (result == null || result.Postkorb == null)
                        {
                            errors.Add(new DetailedMessage(null, ErvRenrotroRes.NoResultFromAnzahlAbfragenErrorMessage, null));
                        }
                        else if (result.Postkorb.Anzahlbereitgestellt > 0)
                        {
                            // The cast runs only for positive values, so a reported 3 becomes 3
                            // and a negative number cannot wrap around into a large unsigned
                            // count.
                            count = (uint)result.Postkorb.Anzahlbereitgestellt;
                        }
                    }
                }
            }
            catch (FaultException<ERVException> ex)
            {
                LxApp.TraceException(ex);
                if (ex.Detail != null)
                {
                    errors.Add(new DetailedMessage(ex.Detail.faultcode, ex.Detail.faultmessage, ex.Detail.faultdetail));
                }
                else
                {
                    errors.Add(new DetailedMessage(ex.Code.Name, ex.Message, ex.ToString()));
                }
            }
            catch (Exception ex)
            {
                LxApp.TraceException(ex);
                errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }

            return new ErvResult(errors: errors);
        }

        /// <summary>
        /// Lists the message ids waiting for the active code by asking the uvst port for unfetched
        /// transactions. The answer names, in its first XmlStream entry, the content id of a MIME
        /// attachment holding a court documents container. idList stays null without an error when
        /// that entry or attachment is missing, but missing MIME decoding data is an error.
        /// </summary>
        public ErvResult GetIncomingMessageIds(out IEnumerable<string> idList)
        {
            idList = null;

            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }

            var errors = new List<DetailedMessage>();
            var comObject = default(ICommunicationObject);

            try
            {
                string uri;
                if (ErvCodeData.IsTestServer)
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.SwsPortUriTestSid);
                }
                else
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.SwsPortUriSid);
                }

                var endpointAddress = new EndpointAddress(uri);
                var binding = ErvRenrotroBinding.Create(System.ServiceModel.Channels.MessageVersion.Soap11);
                binding.Https.RequireClientCertificate = true;

                var serviceClient = new uvstPortClient(binding.Binding, endpointAddress);
                comObject = serviceClient;

                var requestData = new UvstAnfrageDaten();

                requestData.Login = new Garnodex.Services.External.RENROTRO.V2.Login();
                requestData.Login.Username = ErvCodeData.Username;

                X509Certificate2 usedCert;
                ErvCodeData.GetX509Certificate(out usedCert);
                serviceClient.ClientCredentials.ClientCertificate.Certificate = usedCert;

                requestData.UvstInfo = new UvstInfo();
                requestData.AbfrageZeitpunkt = DateTime.Now;
                var request = new TransactionUnfetched();
                requestData.AnfrageArt = new AnfrageArt() { Methode = "UVST_TAU", Item = request };
                // The request covers all roles; the code filter below then narrows the list to the
                // active code.
                request.TeilnehmerRolle = TeilnehmerRolleTyp.ALLE;

                SetSoftwareInfo(requestData.UvstInfo);

                serviceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
                serviceClient.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;

                using (new OperationContextScope(serviceClient.InnerChannel))
                {
                    var settings = GetSettings();
                    settings.MessageType = MimeMessageType.Minimal;
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = settings;

                    var transactionResult = serviceClient.getTransactionUnfetched(requestData);

                    // The encoder places the decoded MIME parts under MimeDecodingData. They must
                    // be read while the scope is still open, since OperationContext.Current refers
                    // to this call only inside it.
                    var decodingData = System.ServiceModel.OperationContext.Current.IncomingMessageProperties["MimeDecodingData"] as MimeDecodingData;

                    if (transactionResult == null || transactionResult.ErgebnisArt == null || transactionResult.ErgebnisArt.Item == null || !(transactionResult.ErgebnisArt.Item is Garnodex.Services.External.RENROTRO.V2.ErgebnisTyp))
                    {
                        errors.Add(new DetailedMessage(null, ErvRenrotroRes.NoResultFromGetUnfetchedTransactionErrorMessage, null));
                    }
                    else
                    {
                        var result = transactionResult.ErgebnisArt.Item as Garnodex.Services.External.RENROTRO.V2.ErgebnisTyp;

                        if (decodingData != null)
                        {
                            if (result.XmlStream != null && result.XmlStream.Length >= 1)
                            {
                                // XmlStream entries are byte arrays. Only the first is used,
                                // decoded from UTF-8 into the content id of the container
                                // attachment.
                                var courtdocsCid = System.Text.Encoding.UTF8.GetString(result.XmlStream[0]);

                                var courtdocs = decodingData.Boundary.FindAttachmentByCid(courtdocsCid);
                                if (courtdocs != null && courtdocs.IsAttachment)
                                {
                                    var courtdocsAttachment = courtdocs.AsAttachment;
                                    var courtDocContainer = new CourtDocumentsContainer_CC();
                                    var ids = new List<string>();

                                    // Received attachments are stored as files; the container XML
                                    // is read from that file path and decoded into typed court
                                    // document entries.
                                    using (var fileStr = new FileStream(courtdocsAttachment.AttachmentFilePath, FileMode.Open, FileAccess.Read))
                                    using (var reader = new XmlTextReader(fileStr))
                                    {
                                        courtDocContainer.decodeDocument(reader);

                                        foreach (var courtDocInfo in courtDocContainer.CourtDocumentsContainer.CourtDocument)
                                        {
                                            // An entry without an ERVCode, or with one equal to
                                            // the active code ignoring case, is kept. For active
                                            // code R123, entries with r123 or no code are kept,
                                            // while an entry with R999 is skipped.
                                            if (string.IsNullOrEmpty(courtDocInfo.ERVCode) || string.Equals(courtDocInfo.ERVCode, ErvCodeData.Code, StringComparison.InvariantCultureIgnoreCase))
                                            {
                                                ids.Add(courtDocInfo.MessageId);
                                            }
                                        }
                                    }

                                    // Assigned only after the whole container has been read, so an
                                    // exception while decoding leaves idList null and adds an
                                    // error instead.
                                    idList = ids;
                                }
                            }
                        }
                        else
                        {
                            errors.Add(new DetailedMessage(null, ErvRenrotroRes.NoMimeDecodingDataFoundErrorMessage, null));
                        }
                    }
                }
            }
            catch (FaultException<UvstFault> ex)
            {
                LxApp.TraceException(ex);
                if (ex.Detail != null)
                {
                    if (string.Equals(ex.Detail.faultCode, "UVST-5513")) // No "Transactions", means result ok and no more messages
                    {
                        idList = new List<string>();
                    }
                    else
                    {
                        errors.Add(new DetailedMessage(ex.Detail.faultCode, ex.Detail.faultMessage, ex.Detail.faultDetail));
                    }
                }
                else
                {
                    errors.Add(new DetailedMessage(ex.Code.Name, ex.Message, ex.ToString()));
                }
            }
            catch (Exception ex)
            {
                LxApp.TraceException(ex);
                errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }
            finally
            {
                CloseAndDisposeCommunicationObject(comObject);
            }

            return new ErvResult(errors: errors);
        }

        /// <summary>
        /// Delegates with a null message id, so AusgangRequest.Messageid is sent as null.
        /// </summary>
        public ErvResult GetIncomingMessage(out Schriftsatz message)
        {
            return GetIncomingMessage((string)null, out message);
        }

        /// <summary>
        /// Turns the Anhang list of a received message and its decoded MIME parts into MessageData
        /// for the parsers. The first PAYLOAD entry becomes the payload, and the entry named by its
        /// ReferenzId becomes the payload document. Every other entry except METADATEN becomes an
        /// Attachment together with the metadata that refers to it. Parts missing from the MIME
        /// data are skipped without notice; any exception yields null and fills errorMessage and
        /// errorDetail.
        /// </summary>
        private MessageData GetMessageData(Nachrichtendaten nachrichtendaten, MimeDecodingData decodingData, out string errorMessage, out string errorDetail)
        {
            MessageData messageData = null;
            errorMessage = null;
            errorDetail = null;

            try
            {
                var attachments = new List<Attachment>();
                AttachmentPayload attachmentPayload = null;
                string receiverCode = null;

                // Direct delivery is optional; without it MessageData gets a null receiver code.
                if (nachrichtendaten.DirektZustellung != null && nachrichtendaten.DirektZustellung.Teilnehmer != null)
                {
                    receiverCode = nachrichtendaten.DirektZustellung.Teilnehmer.Anschriftcode;
                }

                var anhangPayload = nachrichtendaten.Anhang.Where(anh => anh.Art == AnhangArt.PAYLOAD).FirstOrDefault();
                Anhang anhangPayloadDocument = null;

                if (anhangPayload != null && !string.IsNullOrEmpty(anhangPayload.ReferenzId))
                {
                    anhangPayloadDocument = nachrichtendaten.Anhang.Where(anh => string.Equals(anh.AnhangId, anhangPayload.ReferenzId)).FirstOrDefault();
                }

                foreach (var anhang in nachrichtendaten.Anhang)
                {
                    // Example: entries P (PAYLOAD, ReferenzId D), D, X (DOKUMENT) and M
                    // (METADATEN, ReferenzId X) give payload P with document D and one attachment
                    // X carrying metadata M. D and M are not listed as attachments.
                    if (anhang != anhangPayload && anhang != anhangPayloadDocument && anhang.Art != AnhangArt.METADATEN)
                    {
                        Anhang metaData = null;

                        // The metadata is the first entry whose ReferenzId points back to this
                        // attachment's AnhangId, which matches how SendMessage cross-links an
                        // attachment and its metadata.
                        metaData = nachrichtendaten.Anhang.Where(anh => string.Equals(anh.ReferenzId, anhang.AnhangId)).FirstOrDefault();

                        AttachmentMetadata metaDataAttachment = null;

                        if (metaData != null)
                        {
                            var metaDataItem = decodingData.Boundary.FindAttachmentByCid(metaData.AnhangId);
                            if (metaDataItem != null && metaDataItem.IsAttachment)
                            {
                                metaDataAttachment = new AttachmentMetadata(metaDataItem.AsAttachment.AttachmentFilePath);
                            }
                        }

                        AttachmentKind kind;

                        // The mapping is the reverse of the one in SendMessage. The default label
                        // shares the DOKUMENT branch, so an unlisted Art is treated as a document.
                        switch (anhang.Art)
                        {
                            default:
                            case AnhangArt.DOKUMENT:
                                kind = AttachmentKind.Document;
                                break;
                            case AnhangArt.ZUSATZINFO:
                                kind = AttachmentKind.Other;
                                break;
                            case AnhangArt.XMLDOKUMENT:
                                kind = AttachmentKind.Resolution;
                                break;
                            case AnhangArt.ARCHIVREFERENZ:
                                kind = AttachmentKind.Attachment;
                                break;
                        }

                        var receivedItem = decodingData.Boundary.FindAttachmentByCid(anhang.AnhangId);
                        if (receivedItem != null && receivedItem.IsAttachment)
                        {
                            var attachment = new Attachment(kind, receivedItem.AsAttachment.AttachmentFilePath, receivedItem.AsAttachment.MediaType, metaDataAttachment);
                            attachments.Add(attachment);
                        }
                    }
                }

                // Without a PAYLOAD entry, or when its part is not found, the payload stays null
                // and MessageData is built with the attachments alone.
                if (anhangPayload != null)
                {
                    AttachmentPayloadDocument attachmentPayloadDocument = null;

                    // The payload document is optional: when its part is missing it stays null,
                    // and the payload itself is still created.
                    if (anhangPayloadDocument != null)
                    {
                        var item = decodingData.Boundary.FindAttachmentByCid(anhangPayloadDocument.AnhangId);
                        if (item != null && item.IsAttachment)
                        {
                            attachmentPayloadDocument = new AttachmentPayloadDocument(item.AsAttachment.AttachmentFilePath, item.AsAttachment.MediaType);
                        }
                    }

                    var receivedItem = decodingData.Boundary.FindAttachmentByCid(anhangPayload.AnhangId);
                    if (receivedItem != null && receivedItem.IsAttachment)
                    {
                        attachmentPayload = new AttachmentPayload(receivedItem.AsAttachment.AttachmentFilePath, attachmentPayloadDocument);
                    }
                }

                messageData = new MessageData(attachmentPayload, attachments, receiverCode);
            }
            catch (Exception ex)
            {
                // On failure the caller gets null together with a formatted message and the full
                // exception text, which the callers turn into a warning.
                LxApp.TraceException(ex);
                errorMessage = string.Format(ErvRenrotroRes.GetMessageDataFatalErrorMessageP1, ex.Message);
                errorDetail = ex.ToString();
            }

            return messageData;
        }

        /// <summary>
        /// Fetches one message from the Ausgang port and parses it into a Schriftsatz. Transport
        /// problems and faults become errors. Problems with recognising or parsing the content
        /// become warnings, and the content then falls back to an UnspezifischerRueckverkehr
        /// instead of failing the fetch. On both paths an Incomming history entry with the server's
        /// creation time is appended.
        /// </summary>
        public ErvResult GetIncomingMessage(string messageId, out Schriftsatz message)
        {
            message = null;

            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }

            var errors = new List<DetailedMessage>();
            var warnings = new List<DetailedMessage>();
            var comObject = default(ICommunicationObject);

            try
            {
                string uri;
                if (ErvCodeData.IsTestServer)
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.IncomingPortUriTestSid);
                }
                else
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.IncomingPortUriSid);
                }

                var endpointAddress = new EndpointAddress(uri);

                var serviceClient = new AusgangPortTypeClient(CreateBinding().Binding, endpointAddress);
                comObject = serviceClient;

                X509Certificate2 certificate;
                ErvCodeData.GetX509Certificate(out certificate);
                serviceClient.ClientCredentials.ClientCertificate.Certificate = certificate;
                serviceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
                serviceClient.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;

                using (OperationContextScope scope = new OperationContextScope(serviceClient.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();

                    var request = new AusgangAbholen();
                    request.ERVSoftwareId = LxApp.Instance.Settings.GetValue<string>(Constants.RenrotroErvSoftwareIdSid);
                    request.AusgangRequest = new AusgangRequest();
                    request.AusgangRequest.Messageid = messageId;
                    request.AusgangRequest.Teilnehmer = new ERV.External.RENROTRO.ErvService.V1.Teilnehmer();
                    request.AusgangRequest.Teilnehmer.Anschriftcode = ErvCodeData.Code;

                    // When TryUseLicenseProduct returns false, the useware cost of the
                    // ErvRueckverkehrLpId product is looked up. A cost above zero is declared in
                    // the request together with the fixed UsewareHerstellerID; a cost of zero adds
                    // nothing. The message id is passed to the licensing call as its reference.
                    if (!LxApp.Instance.Licensing.TryUseLicenseProduct(Garnodex.ERV.Constants.ErvRueckverkehrLpId, LxApp.Instance.UsersAndRights.CurrentUser.Id, "GetIncomingMessage: " + messageId, messageId))
                    {
                        var usewareCosts = LxApp.Instance.Licensing.GetUsewareForProduct(Garnodex.ERV.Constants.ErvRueckverkehrLpId);
                        if (usewareCosts > 0m)
                        {
                            request.AusgangRequest.UebermittlungsstellenInfo = new UebermittlungsstellenInfo();
                            request.AusgangRequest.UebermittlungsstellenInfo.UsewareHerstellerID = "TALRAVO";
                            request.AusgangRequest.UebermittlungsstellenInfo.UsewareKostenSpecified = true;
                            request.AusgangRequest.UebermittlungsstellenInfo.UsewareKosten = usewareCosts;
                        }
                    }

                    var response = serviceClient.AusgangAbholen(request);

                    // Only an Ausgang item counts as a fetched message; a missing or other item is
                    // reported as an error, and message stays null.
                    if (response == null || response.Nachrichtendaten == null || response.Nachrichtendaten.Item == null || !(response.Nachrichtendaten.Item is Ausgang))
                    {
                        errors.Add(new DetailedMessage(null, ErvRenrotroRes.NoResultFromAusgangAbholenErrorMessage, null));
                    }
                    else
                    {
                        var outgoing = response.Nachrichtendaten.Item as Ausgang;
                        var decodingData = System.ServiceModel.OperationContext.Current.IncomingMessageProperties["MimeDecodingData"] as MimeDecodingData;

                        bool hasValidMessage = false;

                        // An exception inside this block adds a warning and leaves hasValidMessage
                        // false. An unknown application id skips the block without a warning. Both
                        // cases lead to the fallback below.
                        try
                        {
                            // The application is matched by the Justizanwendung id the server
                            // sent; the first matching app info wins.
                            var appInfo = ErvAppVersionManager.Instance.AppInfos.Where(ai => ai.HasErvApplicationId(response.Nachrichtendaten.Justizanwendung.Kennung)).FirstOrDefault();
                            if (appInfo != null)
                            {
                                var attachmentInfos = new List<AttachmentInfo>();

                                foreach (var anhang in response.Nachrichtendaten.Anhang)
                                {
                                    // Only PAYLOAD and XMLDOKUMENT parts take part in version
                                    // detection. They are recorded as Document and Resolution
                                    // kinds together with each part's XML root element name.
                                    if (anhang.Art == AnhangArt.PAYLOAD || anhang.Art == AnhangArt.XMLDOKUMENT)
                                    {
                                        AttachmentInfoKind kind = anhang.Art == AnhangArt.PAYLOAD
                                                                      ? AttachmentInfoKind.Document
                                                                      : AttachmentInfoKind.Resolution;

                                        var receivedItem = decodingData.Boundary.FindAttachmentByCid(anhang.AnhangId);
                                        if (receivedItem.IsAttachment)
                                        {
                                            try
                                            {
                                                using (var receivedItemStream = new FileStream(receivedItem.AsAttachment.AttachmentFilePath, FileMode.Open, FileAccess.Read))
                                                {
                                                    // The whole part is loaded just to read its root
                                                    // element name. A part that is not well-formed XML
                                                    // adds a warning, and detection continues with the
                                                    // remaining parts.
                                                    var doc = System.Xml.Linq.XDocument.Load(receivedItemStream);
                                                    attachmentInfos.Add(new AttachmentInfo(kind, doc.Root.Name));
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                LxApp.TraceException(ex);
                                                warnings.Add(new DetailedMessage(MessageType.Warning, null, ex.Message, ex.ToString()));
                                            }
                                        }
                                    }
                                }

                                IErvAppVersionInfo usedIncomingVersion = null;
                                IErvParserInfo parserInfo = null;

                                // The version and parser are chosen from the application, the
                                // detected root names and the provision time of the message, on
                                // the test or production side according to IsTestServer.
                                usedIncomingVersion = ErvAppVersionManager.Instance.GetVersionAndParserInfo(appInfo.Id, attachmentInfos, out parserInfo, null, outgoing.Bereitstellzeitpunkt, IsTestServer);

                                var parser = parserInfo.CreateParser() as IErvIncomingParser;

                                string errorMessage, errorDetail;

                                // If building the message data fails, its message becomes a
                                // warning, and the fallback path then calls GetMessageData once
                                // more.
                                var messageData = GetMessageData(response.Nachrichtendaten, decodingData, out errorMessage, out errorDetail);

                                if (messageData != null)
                                {
                                    message = parser.Parse(messageData);

                                    // Foreign marks the filing as received. The interface version
                                    // recorded is the one chosen above, not a value sent by the
                                    // server.
                                    message.Foreign = true;
                                    message.InterfaceVersionId = usedIncomingVersion.Id;
                                    message.InterfaceVersion = usedIncomingVersion.Name;
                                    message.MessageId = response.Nachrichtendaten.MessageId;

                                    if (response.Nachrichtendaten.Teilnehmer != null)
                                    {
                                        message.ReceiverCode = response.Nachrichtendaten.Teilnehmer.Anschriftcode;
                                    }

                                    hasValidMessage = true;
                                }
                                else
                                {
                                    warnings.Add(new DetailedMessage(MessageType.Warning, null, errorMessage, errorDetail));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LxApp.TraceException(ex);
                            warnings.Add(new DetailedMessage(MessageType.Warning, null, ex.Message, ex.ToString()));
                        }

                        // Fallback for unknown applications and for failed detection or parsing.
                        // The generic parser reads the same message data; if that data is
                        // unavailable, an empty UnspezifischerRueckverkehr still carries the ids.
                        if (!hasValidMessage)
                        {
                            string errorMessage, errorDetail;

                            var messageData = GetMessageData(response.Nachrichtendaten, decodingData, out errorMessage, out errorDetail);
                            var unspecificReturn = default(UnspezifischerRueckverkehr);

                            if (messageData != null)
                            {
                                unspecificReturn = new UnspezifischerRueckverkehrParser().Parse(messageData) as UnspezifischerRueckverkehr;
                            }
                            else
                            {
                                warnings.Add(new DetailedMessage(MessageType.Warning, null, errorMessage, errorDetail));
                            }

                            if (unspecificReturn == null)
                            {
                                unspecificReturn = new UnspezifischerRueckverkehr();
                            }

                            unspecificReturn.Foreign = true;
                            // ErvApp holds the raw Justizanwendung id exactly as the server sent
                            // it.
                            unspecificReturn.ErvApp = response.Nachrichtendaten.Justizanwendung.Kennung;
                            unspecificReturn.MessageId = response.Nachrichtendaten.MessageId;

                            if (response.Nachrichtendaten.Teilnehmer != null)
                            {
                                unspecificReturn.ReceiverCode = response.Nachrichtendaten.Teilnehmer.Anschriftcode;
                            }

                            message = unspecificReturn;
                        }

                        // Appended on both paths, with the server's creation time rather than the
                        // local fetch time.
                        var history = new History();
                        history.State = State.Incomming;
                        history.Timestamp = response.Nachrichtendaten.Erstellzeitpunkt;
                        message.History.Add(history);
                    }
                }
            }
            catch (FaultException<ERVException> ex)
            {
                LxApp.TraceException(ex);
                if (ex.Detail != null)
                {
                    errors.Add(new DetailedMessage(ex.Detail.faultcode, ex.Detail.faultmessage, ex.Detail.faultdetail));
                }
                else
                {
                    errors.Add(new DetailedMessage(ex.Code.Name, ex.Message, ex.ToString()));
                }
            }
            catch (Exception ex)
            {
                LxApp.TraceException(ex);
                errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }
            finally
            {
                CloseAndDisposeCommunicationObject(comObject);
            }

            return new ErvResult(warnings: warnings, errors: errors);
        }

        /// <summary>
        /// Confirms a fetched message by its MessageId on the Ausgang port. A status time from the
        /// server adds a ConfirmedIncomming history entry marked as server time. After that,
        /// SchriftsatzLogic.UpdateState runs with the same state, the local time and the
        /// client-time info. A fault skips both steps.
        /// </summary>
        public ErvResult ConfirmIncomingMessage(Schriftsatz message)
        {
            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }

            var errors = new List<DetailedMessage>();
            var warnings = new List<DetailedMessage>();
            var comObject = default(ICommunicationObject);

            try
            {
                string uri;
                if (ErvCodeData.IsTestServer)
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.IncomingPortUriTestSid);
                }
                else
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.IncomingPortUriSid);
                }

                var endpointAddress = new EndpointAddress(uri);

                var serviceClient = new AusgangPortTypeClient(this.CreateBinding().Binding, endpointAddress);
                comObject = serviceClient;

                X509Certificate2 certificate;
                ErvCodeData.GetX509Certificate(out certificate);
                serviceClient.ClientCredentials.ClientCertificate.Certificate = certificate;
                serviceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
                serviceClient.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;

                using (OperationContextScope scope = new OperationContextScope(serviceClient.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();

                    var request = new AusgangBestaetigen();
                    request.ERVSoftwareId = LxApp.Instance.Settings.GetValue<string>(Constants.RenrotroErvSoftwareIdSid);
                    request.Nachrichtenkennung = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.Nachrichtenkennung();
                    request.Nachrichtenkennung.MessageId = message.MessageId;

                    var response = serviceClient.AusgangBestaetigen(request);

                    DateTime? statusTimestamp = null;

                    // A response without Ausgangsstatus is only a warning, and the client-time
                    // state update below still runs.
                    if (response == null || response.Ausgangsstatus == null)
                    {
                        warnings.Add(new DetailedMessage(MessageType.Warning, null, ErvRenrotroRes.NoResultFromAusgangBestaetigenWarningMessage, null));
                    }
                    else
                    {
                        statusTimestamp = response.Ausgangsstatus.Zeitpunkt;
                    }

                    if (statusTimestamp.HasValue)
                    {
                        var history = new History();
                        history.State = State.ConfirmedIncomming;
                        history.Timestamp = statusTimestamp;
                        history.AdditionalInfo = ErvRenrotroRes.HistoryInfoTimeStampFromServer;
                        message.History.Add(history);
                    }

                    SchriftsatzLogic.UpdateState(message, State.ConfirmedIncomming, DateTime.Now, additionalInfo: ErvRenrotroRes.HistoryInfoTimeStampFromClient);
                }
            }
            catch (FaultException<ERVException> ex)
            {
                LxApp.TraceException(ex);
                if (ex.Detail != null)
                {
                    errors.Add(new DetailedMessage(ex.Detail.faultcode, ex.Detail.faultmessage, ex.Detail.faultdetail));
                }
                else
                {
                    errors.Add(new DetailedMessage(ex.Code.Name, ex.Message, ex.ToString()));
                }
            }
            catch (Exception ex)
            {
                LxApp.TraceException(ex);
                errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }
            finally
            {
                CloseAndDisposeCommunicationObject(comObject);
            }

            return new ErvResult(warnings: warnings, errors: errors);
        }

        /// <summary>
        /// Prefixes a content id with cid:, so an id abc@host becomes cid:abc@host. SendMessage
        /// uses this form for every AnhangId it sends.
        /// </summary>
        private static string DecorateContentId(string contentId)
        {
            return string.Format("cid:{0}", contentId);
        }

        /// <summary>
        /// Serialises a filing with the interface version for its type and sends it with
        /// EingangEinbringen. The payload and each attachment go out as MIME parts, each described
        /// by an Anhang entry that names the part by its cid: id. Afterwards the state becomes
        /// SentToServerSuccessfully, or ProcessedOnServerWithErrors with the errors copied into
        /// message.Errors. An unconfigured service returns before any state change.
        /// </summary>
        public ErvResult SendMessage(Schriftsatz message)
        {
            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }

            var errors = new List<DetailedMessage>();
            var encodingData = (MimeEncodingData)null;
            var comObject = default(ICommunicationObject);

            try
            {
                // Serialisation happens before any client exists, so a failure here is caught
                // below and still marks the message ProcessedOnServerWithErrors.
                var basicAppId = ErvAppVersionManager.Instance.GetAppIdForObjectType(message.GetType());
                var usedVersionInfo = ErvAppVersionManager.Instance.GetVersionInfo(basicAppId, null, null, IsTestServer);
                var data = ErvAppVersionManager.Instance.GetSerializerInfo(usedVersionInfo.Id, message.GetType()).CreateSerializer().Serialize(message);

                string uri;
                if (ErvCodeData.IsTestServer)
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.OutgoingPortUriTestSid);
                }
                else
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.OutgoingPortUriSid);
                }

                var endpointAddress = new EndpointAddress(uri);

                var serviceClient = new EingangPortTypeClient(CreateBinding().Binding, endpointAddress);
                comObject = serviceClient;

                X509Certificate2 certificate;
                ErvCodeData.GetX509Certificate(out certificate);
                serviceClient.ClientCredentials.ClientCertificate.Certificate = certificate;
                serviceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
                serviceClient.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;

                using (OperationContextScope scope = new OperationContextScope(serviceClient.InnerChannel))
                {
                    // The streams opened below are not closed in this method. They are handed to
                    // this encoding data, which the finally block disposes after the client is
                    // closed.
                    encodingData = new MimeEncodingData();

                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties["MimeEncodingData"] = encodingData;

                    // One timestamp feeds the date of a generated MessageId, Erstellzeitpunkt and
                    // Einbringungszeitpunkt, so all three agree.
                    var timestamp = DateTime.Now;

                    var request = new EingangEinbringen();
                    request.ERVSoftwareId = LxApp.Instance.Settings.GetValue<string>(Constants.RenrotroErvSoftwareIdSid);
                    request.Nachrichtendaten = new Nachrichtendaten();

                    if (string.IsNullOrEmpty(message.MessageId))
                    {
                        string msgId = string.Format("mid://{0:yyyyMMdd}.{1:N}.{2}.{3}@{4}",
                                                      timestamp,
                                                      Guid.NewGuid(),
                                                      ErvCodeData.Code,
                                                      usedVersionInfo.AppInfo.GetErvApplicationId(message),
                                                      Constants.ErvDomain);

                    	// The message is changed through InvokeOnDispatcher, like the other writes
                    	// to it in this method. The next lines read MessageId back, so they rely
                    	// on this call having applied the value before it returns.
                    	InvokeOnDispatcher.Invoke(() => message.MessageId = msgId);
                    }

                    request.Nachrichtendaten.MessageId = message.MessageId;
                    request.Nachrichtendaten.Erstellzeitpunkt = timestamp;
                    request.Nachrichtendaten.Teilnehmer = new ERV.External.RENROTRO.ErvService.V1.Teilnehmer();
                    request.Nachrichtendaten.Teilnehmer.Anschriftcode = ErvCodeData.Code;
                    // Every request starts with an empty UebermittlungsstellenInfo; the licensing
                    // branch below replaces it when useware costs apply.
                    request.Nachrichtendaten.UebermittlungsstellenInfo = new UebermittlungsstellenInfo();
                    request.Nachrichtendaten.Justizanwendung = new Anwendungskennung();
                    request.Nachrichtendaten.Justizanwendung.Kennung = usedVersionInfo.AppInfo.GetErvApplicationId(message);

                    // If TryUseLicense fails, the cost comes from the license product defined for
                    // the message's type. When the type has no such product or no cost, the
                    // ErvHinverkehrLpId product is used instead. Example: no type product and a
                    // cost of 1.5 there declares 1.5, while a cost of 0 declares nothing.
                    if (!LxApp.Instance.Licensing.TryUseLicense(Garnodex.ERV.Constants.ErvLicenseId, LxApp.Instance.UsersAndRights.CurrentUser.Id, "SendMessage: " + (message.MessageId ?? ""), message.MessageId))
                    {
                        var objectTypeInfo = LxApp.Instance.GetTypeInfo(message.GetType());
                        decimal? usewareCosts = null;

                        if (objectTypeInfo != null)
                        {
                            var licenseProduct = LxApp.Instance.Licensing.GetLicenseProductDefinition(objectTypeInfo.Id);
                            if (licenseProduct != null)
                            {
                                usewareCosts = LxApp.Instance.Licensing.GetUsewareForProduct(licenseProduct.Id);
                            }
                        }

                        if (!usewareCosts.HasValue)
                        {
                            usewareCosts = LxApp.Instance.Licensing.GetUsewareForProduct(Garnodex.ERV.Constants.ErvHinverkehrLpId);
                        }

                        if (usewareCosts.HasValue && usewareCosts > 0m)
                        {
                            request.Nachrichtendaten.UebermittlungsstellenInfo = new UebermittlungsstellenInfo();
                            request.Nachrichtendaten.UebermittlungsstellenInfo.UsewareHerstellerID = "TALRAVO";
                            request.Nachrichtendaten.UebermittlungsstellenInfo.UsewareKostenSpecified = true;
                            request.Nachrichtendaten.UebermittlungsstellenInfo.UsewareKosten = usewareCosts.Value;
                        }
                    }

                    // A receiver code from the serialiser fills DirektZustellung with that
                    // participant code.
                    if (!string.IsNullOrEmpty(data.TldzReceiverCode))
                    {
                        request.Nachrichtendaten.DirektZustellung = new DirektZustellung();
                        request.Nachrichtendaten.DirektZustellung.Teilnehmer = new ERV.External.RENROTRO.ErvService.V1.Teilnehmer();
                        request.Nachrichtendaten.DirektZustellung.Teilnehmer.Anschriftcode = data.TldzReceiverCode;
                    }

                    var attachments = new List<Anhang>();

                    // The payload is the first MIME part and the first Anhang entry, marked
                    // PAYLOAD.
                    var attachment = new MimeAttachmentOutgoing();
                    attachment.AttachmentStream = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read);
                    encodingData.Attachments.Add(attachment);

                    var anhangPayload = new Anhang();
                    anhangPayload.Art = AnhangArt.PAYLOAD;
                    anhangPayload.AnhangId = DecorateContentId(attachment.ContentId);
                    attachments.Add(anhangPayload);

                    if (data.Attachments != null)
                    {
                        foreach (Attachment att in data.Attachments)
                        {
                            MimeAttachmentOutgoing metaDataAttachment = null;
                            Anhang metaDataReference = null;

                            // Metadata gets its own part and Anhang entry only when the attachment
                            // has metadata.
                            if (att.HasMetaData)
                            {
                                metaDataAttachment = new MimeAttachmentOutgoing();
                                metaDataAttachment.AttachmentStream = new FileStream(att.MetaData.FilePath, FileMode.Open, FileAccess.Read);
                            }

                            attachment = new MimeAttachmentOutgoing();
                            attachment.AttachmentStream = new FileStream(att.FilePath, FileMode.Open, FileAccess.Read);

                            var anhang = new Anhang();
                            anhang.AnhangId = DecorateContentId(attachment.ContentId);

                            // Document parts are sent as application/pdf, while the other kinds
                            // keep the attachment's default media type. The mapping is the reverse
                            // of the one in GetMessageData.
                            switch (att.Kind)
                            {
                                case AttachmentKind.Document:
                                    anhang.Art = AnhangArt.DOKUMENT;
                                    attachment.MediaType = "application/pdf";
                                    break;
                                case AttachmentKind.Resolution:
                                    anhang.Art = AnhangArt.XMLDOKUMENT;
                                    break;
                                case AttachmentKind.Other:
                                    anhang.Art = AnhangArt.ZUSATZINFO;
                                    break;
                                case AttachmentKind.Attachment:
                                    anhang.Art = AnhangArt.ARCHIVREFERENZ;
                                    break;
                            }

                            attachments.Add(anhang);

                            encodingData.Attachments.Add(attachment);

                            // An attachment and its metadata point at each other: for attachment
                            // cid:X and metadata cid:M, X gets ReferenzId cid:M and M gets
                            // ReferenzId cid:X. The metadata part follows its attachment both
                            // among the MIME parts and in the Anhang list.
                            if (metaDataAttachment != null)
                            {
                                metaDataReference = new Anhang();
                                metaDataReference.AnhangId = DecorateContentId(metaDataAttachment.ContentId);
                                metaDataReference.ReferenzId = anhang.AnhangId;
                                metaDataReference.Art = AnhangArt.METADATEN;

                                attachments.Add(metaDataReference);

                                anhang.ReferenzId = metaDataReference.AnhangId;

                                encodingData.Attachments.Add(metaDataAttachment);
                            }
                        }
                    }

                    // The Specified flag must be set, because under the XmlSerializer convention
                    // for optional value types the time is otherwise left out of the request.
                    var payload = new Eingang();
                    request.Nachrichtendaten.Item = payload;
                    payload.Einbringungszeitpunkt = timestamp;
                    payload.EinbringungszeitpunktSpecified = true;

                    // Assigned only after all parts are registered, so the Anhang order matches
                    // the MIME part order: payload first, then each attachment followed by its
                    // metadata.
                    request.Nachrichtendaten.Anhang = attachments.ToArray();

                    // No response value is read; without a fault the message counts as accepted.
                    serviceClient.EingangEinbringen(request);
                }
            }
            catch (FaultException<ERVException> ex)
            {
                LxApp.TraceException(ex);
                if (ex.Detail != null)
                {
                    errors.Add(new DetailedMessage(ex.Detail.faultcode, ex.Detail.faultmessage, ex.Detail.faultdetail));
                }
                else
                {
                    errors.Add(new DetailedMessage(ex.Code.Name, ex.Message, ex.ToString()));
                }
            }
            catch (Exception ex)
            {
                LxApp.TraceException(ex);
                errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }
            finally
            {
                CloseAndDisposeCommunicationObject(comObject);

                if (encodingData != null)
                {
                    encodingData.Dispose();
                }
            }

            // Decided after the finally block, so any caught error, including one from
            // serialisation, marks the message as processed with errors.
            State newState;
            if (errors.Count > 0)
            {
                newState = State.ProcessedOnServerWithErrors;
            }
            else
            {
                newState = State.SentToServerSuccessfully;
            }

            // Errors are copied onto the message and its state is set within a single dispatcher
            // invocation.
            InvokeOnDispatcher.Invoke(() =>
            {
                foreach (var error in errors)
                {
                    message.Errors.Add(error);
                }

                SchriftsatzLogic.UpdateState(message, newState);
            });

            return new ErvResult(errors: errors);
        }

        /// <summary>
        /// Queries the Eingang port with StatusAbfragen for a sent message. The server status time
        /// is returned through timeStamp, and a missing status is reported as an error.
        /// </summary>
        public ErvResult GetMessageStatus(string messageId, out ErvOutgoingMessageStatus status, out DateTime? timeStamp)
        {
            status = ErvOutgoingMessageStatus.Unknown;
            timeStamp = null;

            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }

            var errors = new List<DetailedMessage>();
            var comObject = default(ICommunicationObject);

            try
            {
                string uri;
                if (ErvCodeData.IsTestServer)
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.OutgoingPortUriTestSid);
                }
                else
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.OutgoingPortUriSid);
                }

                var endpointAddress = new EndpointAddress(uri);

                var serviceClient = new EingangPortTypeClient(CreateBinding().Binding, endpointAddress);
                comObject = serviceClient;

                X509Certificate2 certificate;
                ErvCodeData.GetX509Certificate(out certificate);
                serviceClient.ClientCredentials.ClientCertificate.Certificate = certificate;
                serviceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
                serviceClient.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;

                using (OperationContextScope scope = new OperationContextScope(serviceClient.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = this.GetSettings();

                    var request = new StatusAbfragen();
                    request.ERVSoftwareId = LxApp.Instance.Settings.GetValue<string>(Constants.RenrotroErvSoftwareIdSid);
                    request.Nachrichtenkennung = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.Nachrichtenkennung() { MessageId = messageId };

                    var response = serviceClient.StatusAbfragen(request);

                    if (response == null || response.Eingangsstatus == null)
                    {
                        errors.Add(new DetailedMessage(null, ErvRenrotroRes.NoResultFromStatusAbfragenErrorMessage, null));
                    }
                    else
                    {
                        // ANGENOMMEN maps to ReachedServer and VALIDIERT to ProcessedSuccessfully.
                        // Any other code leaves status Unknown, yet its Zeitpunkt is still
                        // returned.
                        switch (response.Eingangsstatus.Code)
                        {
                            case Eingangsstatuscode.ANGENOMMEN:
                                status = ErvOutgoingMessageStatus.ReachedServer;
                                break;
                            case Eingangsstatuscode.VALIDIERT:
                                status = ErvOutgoingMessageStatus.ProcessedSuccessfully;
                                break;
                        }
                        timeStamp = response.Eingangsstatus.Zeitpunkt;
                    }
                }
            }
            catch (FaultException<ERVException> ex)
            {
                LxApp.TraceException(ex);
                if (ex.Detail != null)
                {
                    errors.Add(new DetailedMessage(ex.Detail.faultcode, ex.Detail.faultmessage, ex.Detail.faultdetail));
                }
                else
                {
                    errors.Add(new DetailedMessage(ex.Code.Name, ex.Message, ex.ToString()));
                }
            }
            catch (Exception ex)
            {
                LxApp.TraceException(ex);
                errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }
            finally
            {
                CloseAndDisposeCommunicationObject(comObject);
            }

            return new ErvResult(errors: errors);
        }

        /// <summary>
        /// Fetches the processing result of a sent message with ErgebnisAbholen. An OK result sets
        /// ProcessedOnServerSuccessfully. Any other result sets ProcessedOnServerWithErrors, after
        /// first letting an IErvResultParser parse the returned parts into the message. Parsing
        /// problems become warnings and do not stop the state update, which uses statusTimeStamp as
        /// its time.
        /// </summary>
        public ErvResult ProcessMessageResult(Schriftsatz message, DateTime? statusTimeStamp)
        {
            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }

            var errors = new List<DetailedMessage>();
            var warnings = new List<DetailedMessage>();
            var comObject = default(ICommunicationObject);

            try
            {
                if (!statusTimeStamp.HasValue)
                {
                    // Without a given time, the first history entry in list order with state
                    // SentToServerSuccessfully supplies it. The current local time is used when
                    // there is no such entry or it has no timestamp.
                    var lastSentHistoryEntry = message.History.Where(h => h.State.Equals(State.SentToServerSuccessfully)).FirstOrDefault();

                    if (lastSentHistoryEntry != null && lastSentHistoryEntry.Timestamp.HasValue)
                    {
                        statusTimeStamp = lastSentHistoryEntry.Timestamp;
                    }
                    else
                    {
                        statusTimeStamp = DateTime.Now;
                    }
                }

                string uri;
                if (ErvCodeData.IsTestServer)
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.OutgoingPortUriTestSid);
                }
                else
                {
                    uri = LxApp.Instance.Settings.GetValue<string>(Constants.OutgoingPortUriSid);
                }

                var endpointAddress = new EndpointAddress(uri);

                var serviceClient = new EingangPortTypeClient(CreateBinding().Binding, endpointAddress);
                comObject = serviceClient;

                X509Certificate2 certificate;
                ErvCodeData.GetX509Certificate(out certificate);
                serviceClient.ClientCredentials.ClientCertificate.Certificate = certificate;
                serviceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
                serviceClient.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;

                using (OperationContextScope scope = new OperationContextScope(serviceClient.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = this.GetSettings();

                    var request = new ErgebnisAbholen();
                    request.ERVSoftwareId = LxApp.Instance.Settings.GetValue<string>(Constants.RenrotroErvSoftwareIdSid);
                    request.Nachrichtenkennung = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.Nachrichtenkennung() { MessageId = message.MessageId };

                    var response = serviceClient.ErgebnisAbholen(request);

                    if (response == null || response.Nachrichtendaten == null || response.Nachrichtendaten.Item == null || !(response.Nachrichtendaten.Item is Ergebnis))
                    {
                        errors.Add(new DetailedMessage(null, ErvRenrotroRes.NoResultFromProcessMessageResultErrorMessage, null));
                    }
                    else
                    {
                        State newState;
                        if ((response.Nachrichtendaten.Item as Ergebnis).Ergebnisart == ErgebnisErgebnisart.OK)
                        {
                            newState = State.ProcessedOnServerSuccessfully;
                        }
                        else
                        {
                            newState = State.ProcessedOnServerWithErrors;
                        }

                        if (newState == State.ProcessedOnServerWithErrors)
                        {
                            var decodingData = System.ServiceModel.OperationContext.Current.IncomingMessageProperties["MimeDecodingData"] as MimeDecodingData;

                            try
                            {
                                var appInfo = ErvAppVersionManager.Instance.AppInfos.Where(ai => ai.HasErvApplicationId(response.Nachrichtendaten.Justizanwendung.Kennung)).FirstOrDefault();
                                if (appInfo != null)
                                {
                                    IErvAppVersionInfo usedFoundVersion = null;

                                    // The version is chosen for the application as of
                                    // statusTimeStamp, so the result is parsed with the interface
                                    // version valid at that time.
                                    usedFoundVersion = ErvAppVersionManager.Instance.GetVersionInfo(appInfo.Id, null, statusTimeStamp.Value, IsTestServer);
                                    var attachmentInfos = new List<AttachmentInfo>();

                                    // As in GetIncomingMessage, the root element names of the
                                    // PAYLOAD and XMLDOKUMENT parts select the parser, and
                                    // unreadable parts become warnings.
                                    foreach (var anhang in response.Nachrichtendaten.Anhang)
                                    {
                                        if (anhang.Art == AnhangArt.PAYLOAD || anhang.Art == AnhangArt.XMLDOKUMENT)
                                        {
                                            AttachmentInfoKind kind = anhang.Art == AnhangArt.PAYLOAD
                                                                          ? AttachmentInfoKind.Document
                                                                          : AttachmentInfoKind.Resolution;

                                            var receivedItem = decodingData.Boundary.FindAttachmentByCid(anhang.AnhangId);
                                            if (receivedItem.IsAttachment)
                                            {
                                                try
                                                {
                                                    using (var receivedItemStream = new FileStream(receivedItem.AsAttachment.AttachmentFilePath, FileMode.Open, FileAccess.Read))
                                                    {
                                                        var doc = System.Xml.Linq.XDocument.Load(receivedItemStream);
                                                        attachmentInfos.Add(new AttachmentInfo(kind, doc.Root.Name));
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    LxApp.TraceException(ex);
                                                    warnings.Add(new DetailedMessage(MessageType.Warning, null, ex.Message, ex.ToString()));
                                                }
                                            }
                                        }
                                    }

                                    var parserInfo = ErvAppVersionManager.Instance.GetParserInfo(usedFoundVersion.Id, attachmentInfos, true).CreateParser() as IErvResultParser;

                                    string errorMessage, errorDetail;

                                    var messageData = GetMessageData(response.Nachrichtendaten, decodingData, out errorMessage, out errorDetail);

                                    if (messageData != null)
                                    {
                                        // The parser writes into the existing message instead of
                                        // creating a new one.
                                        parserInfo.Parse(messageData, message);
                                    }
                                    else
                                    {
                                        warnings.Add(new DetailedMessage(MessageType.Warning, null, errorMessage, errorDetail));
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                LxApp.TraceException(ex);
                                warnings.Add(new DetailedMessage(MessageType.Warning, null, ex.Message, ex.ToString()));
                            }
                        }

                        // Reached for OK and error results alike once the response is a valid
                        // Ergebnis. An unknown application id skips parsing but not this update.
                        InvokeOnDispatcher.Invoke(() => SchriftsatzLogic.UpdateState(message, newState, timestamp: statusTimeStamp));
                    }
                }
            }
            catch (FaultException<ERVException> ex)
            {
                LxApp.TraceException(ex);
                if (ex.Detail != null)
                {
                    errors.Add(new DetailedMessage(ex.Detail.faultcode, ex.Detail.faultmessage, ex.Detail.faultdetail));
                }
                else
                {
                    errors.Add(new DetailedMessage(ex.Code.Name, ex.Message, ex.ToString()));
                }
            }
            catch (Exception ex)
            {
                LxApp.TraceException(ex);
                errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }
            finally
            {
                CloseAndDisposeCommunicationObject(comObject);
            }

            return new ErvResult(warnings: warnings, errors: errors);
        }

        /// <summary>
        /// The sent filings of the active code that wait for their result (the background task asks
        /// their status).
        /// </summary>
        public ErvResult GetOutgoingMessageIds(out IEnumerable<Infrastructure.FieldTypes.LxId> idList)
        {
            idList = null;
            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }
            return ErvRenrotroCommon.GetOutgoingMessageIds(ErvCodeData, out idList);
        }

        /// <summary>
        /// Reads a message kept outside the service (its payload XML, e.g. a file from an archive).
        /// </summary>
        public ErvResult GetIncomingMessage(Stream stream, out Schriftsatz message)
        {
            // Unlike the other operations, this one needs no active code. With no code set,
            // IsTestServer is false, and that value is passed to the reader.
            return ErvRenrotroCommon.ReadMessage(stream, IsTestServer, out message);
        }

        public ErvResult GetDeliveryInterruptions(out IEnumerable<dynamic> dateRangeList)
        {
            dateRangeList = null;
            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }
            return ErvRenrotroCommon.GetDeliveryInterruptions(ErvCodeData, out dateRangeList);
        }

        /// <summary>
        /// Like GetDeliveryInterruptions and GetLogs, this passes the active code data to the
        /// shared helper, so the change applies to the active code.
        /// </summary>
        public ErvResult SetDeliveryInterruptions(IEnumerable<dynamic> dateRangeList)
        {
            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }
            return ErvRenrotroCommon.SetDeliveryInterruptions(ErvCodeData, dateRangeList);
        }

        public ErvResult GetLogs(ErvQueryScope scope, out IEnumerable<dynamic> logs)
        {
            logs = null;
            if (!IsConfigured)
            {
                return GetNotConfiguredResult();
            }
            return ErvRenrotroCommon.GetLogs(ErvCodeData, scope, out logs);
        }

        /// <summary>
        /// Costs are not offered here. The shared helper produces the not-supported result
        /// regardless of configuration or scope.
        /// </summary>
        public ErvResult GetCosts(ErvQueryScope scope, out IEnumerable<dynamic> costs)
        {
            return ErvRenrotroCommon.GetCostsNotSupported(out costs);
        }

        /// <summary>
        /// Maps an error result to a known error kind by the codes the servers sent. A result
        /// without errors matches no kind, and an unlisted kind gives false. Codes are compared
        /// with ==, so each match is exact and case-sensitive.
        /// </summary>
        public bool CheckIfErrorOfKind(ErvResult result, ErvErrorKind kind)
        {
            if (!result.HasErrors)
            {
                return false;
            }

            switch (kind)
            {
                case ErvErrorKind.NoLoginAuthenticationData:
                    // Either of the two uvst codes counts as missing login data.
                    return result.Errors.Any(dm => dm.Code == "UVST-5063") || result.Errors.Any(dm => dm.Code == "UVST-5069");
                case ErvErrorKind.NoLoginMatchingCode:
                    // NoLoginMatchingCode and NoCertificateNoMatchingCode check the same code, so
                    // a single such error satisfies both kinds.
                    return result.Errors.Any(dm => dm.Code == "WEBERV-1550");
                case ErvErrorKind.NoCertificateNoMatchingCode:
                    return result.Errors.Any(dm => dm.Code == "WEBERV-1550");
                case ErvErrorKind.SendNoUserAttachments:
                    return result.Errors.Any(dm => dm.Code == "WEBERV-1004");
                case ErvErrorKind.DetailedXMLMissesPayload:
                    return result.Errors.Any(dm => dm.Code == "WEBERV-1027");
                default:
                    return false;
            }
        }
    }
}
