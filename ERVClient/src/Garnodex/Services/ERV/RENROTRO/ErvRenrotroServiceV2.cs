using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using ERVClient;
using ERVClient.Extensions;
using Garnodex.Communication.MimeMessageEncoder;
using Garnodex.Helpers;
using Garnodex.Services.ERV.External.RENROTRO.ErvService.V2;
using Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox;
using Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.ERVBoxReferenz;
using Garnodex.Services.ERVBox.Zensatro;
using Zustellqualitaet = Garnodex.Services.ERV.External.RENROTRO.ErvService.V2.Zustellqualitaet;

namespace Garnodex.Services.ERV.RENROTRO
{
    /// <summary>
    /// Has no instance fields of its own: configuration, certificates and endpoints all come from
    /// Config.Instance, and every operation builds its own client and channel, so calls do not
    /// share connection state.
    /// </summary>
    public class ErvRenrotroServiceV2 : IErvService
    {
        #region Private Variables and Fields

        /// <summary>
        ///     A property to generate an (hopefully) unique TimeStamp.
        /// </summary>
        /// <value>
        ///     The unique time stamp.
        /// </value>
        public DateTime UniqueTimeStamp
        {
            get
            {
                DateTime val; // used to return the value in thread safe manner
                // The lock serialises callers of this one instance only. The one millisecond sleep
                // inside it keeps two back-to-back reads from returning the same millisecond,
                // which matters because GetSettings uses the value with millisecond precision in
                // log file names.
                lock (this)
                {
                    Thread.Sleep(1);
                    val = DateTime.Now; // <-- Prone for no unique time stamps... have to wait 1ms instead for a new one!
                }
                return val;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ErvRenrotroServiceV2" /> class.
        /// </summary>
        public ErvRenrotroServiceV2()
        { }

        /// <summary>
        /// The FehlerTyp test runs before the null test, so a service fault becomes an
        /// ERV3Exception carrying the server's error data. A null item, including the null produced
        /// by response?.Item when the whole response is null, becomes a NullReferenceException. Any
        /// other item passes, and the caller then narrows it with an "as" cast.
        /// </summary>
        private static void ThrowIfFehler(object item)
        {
            var fehlerTyp = item as FehlerTyp;
            if (fehlerTyp != null)
            {
                throw new ERV3Exception(fehlerTyp);
            }
            if (item == null)
            {
                throw new NullReferenceException("No Response from ERV-Service");
            }
        }

        /// <summary>
        /// Resolves to the same folder that GetSettings assigns as the encoder's temp directory.
        /// </summary>
        string _ErvTempPath
        {
            get { return Path.Combine(Config.Instance.TempDir, "ervtemp"); }
        }

        /// <summary>
        /// Resolves to the same folder that GetSettings assigns as the attachments directory, where
        /// downloaded and generated box files are written.
        /// </summary>
        string _ErvAttachmentTempPath
        {
            get { return Path.Combine(Config.Instance.TempDir, "ervatt"); }
        }

        #endregion

        #region Get EncodingData / Configure ErvService

        /// <summary>
        /// Builds a new settings object on every call, so each request gets its own log file names.
        /// The temp and attachment folders are created when missing, and callers store the result
        /// in OperationContext. The extra brace block after the initializer is only a scope and has
        /// no effect on behaviour.
        /// </summary>
        MimeMessageEncoderSettings GetSettings()
        {
            var settings = new MimeMessageEncoderSettings {MessageType = MimeMessageType.BimMail};
            {

                settings.TempDirectory = Path.Combine(Config.Instance.TempDir, "ervtemp");
                settings.AttachmentsDirectory = Path.Combine(Config.Instance.TempDir, "ervatt");

                if (!string.IsNullOrEmpty(settings.TempDirectory))
                {
                    if (!Directory.Exists(settings.TempDirectory))
                    {
                        Directory.CreateDirectory(settings.TempDirectory);
                    }
                }
                if (!string.IsNullOrEmpty(settings.AttachmentsDirectory))
                {
                    if (!Directory.Exists(settings.AttachmentsDirectory))
                    {
                        Directory.CreateDirectory(settings.AttachmentsDirectory);
                    }
                }
                
                // With communication logging on, the log folder falls back to an "ervlogs"
                // subfolder of the temp directory when none is configured. The outgoing and
                // incoming log files share one UniqueTimeStamp, giving matching names of the form
                // yyyyMMdd_HHmmss_fff_out.log and yyyyMMdd_HHmmss_fff_inc.log.
                if (Config.Instance.CommunicationLogActive)
                {
                    string logDir = Config.Instance.CommunicationLogDir;
                    if (string.IsNullOrWhiteSpace(logDir))
                    {
                        logDir = Path.Combine(Config.Instance.TempDir, "ervlogs");
                    }
                    if (!Directory.Exists(logDir))
                    {
                        Directory.CreateDirectory(logDir);
                    }
                    DateTime uts = UniqueTimeStamp;
                    settings.OutgoingMessageLogFilePath = Path.Combine(logDir,
                        $"{uts:yyyyMMdd_HHmmss_fff}_out.log");
                    settings.IncomingMessageLogFilePath = Path.Combine(logDir,
                        $"{uts:yyyyMMdd_HHmmss_fff}_inc.log");
                }
            }
            return settings;
        }

        /// <summary>
        /// Wraps a single error triple in an ErvResult whose info list, warning list and delete
        /// candidates are all null.
        /// </summary>
        private static ErvResult GetSingleErrorResult(string code, string message, string detail)
        {
            var resultDetails = new List<DetailedMessage>();
            resultDetails.Add(new DetailedMessage(code, message, detail));
            return new ErvResult(null, null, resultDetails, null);
        }
        #endregion

        #region ErvService methods

        /// <summary>
        /// A login test is a message count query. A certificate or code rejected by the service
        /// shows up in the result's errors through HandleException.
        /// </summary>
        public ErvResult TestLogin(ERVMessage message)
        {
            return GetIncomingMessageCount(message);
        }

        /// <summary>
        /// A faulted WCF channel cannot be closed cleanly, so it is aborted instead. The finally
        /// block disposes the object even when Close throws, and a null channel is ignored, which
        /// covers failures that happen before the client exists.
        /// </summary>
        private static void CloseAndDisposeCommunicationObject(ICommunicationObject communicationObject)
        {
            if (communicationObject == null)
            {
                return;
            }

            try
            {
                if (communicationObject.State != CommunicationState.Faulted)
                {
                    communicationObject.Close();
                }
                else
                {
                    communicationObject.Abort();
                }
            }
            finally
            {
                var disposableObject = communicationObject as IDisposable;
                if (disposableObject != null)
                {
                    disposableObject.Dispose();
                }
            }
        }

#region Constant Messages

        /// <summary>
        /// The timeout is given in whole seconds, so 90 becomes a TimeSpan of one minute thirty. A
        /// null timeout is passed on to the binding factory as null.
        /// </summary>
        private ErvRenrotroBinding CreateBinding(int? timeout)
        {
            TimeSpan? ts = null;
            if (timeout.HasValue)
            {
                ts = new TimeSpan(0, 0, timeout.Value);
            }
            var ervBinding = ErvRenrotroBinding.Create(MessageVersion.Soap12, true, ts);
            // Certificate authentication on the HTTPS transport is what lets the service identify
            // the caller. The certificate itself is attached later, in each operation.
            ervBinding.Https.RequireClientCertificate = true;
            ervBinding.Https.TransferMode = TransferMode.Buffered;
            ervBinding.Https.KeepAliveEnabled = true;
            return ervBinding;
        }

        /// <summary>
        /// Returns a new object on every read, so AddUsewareInfo changes only the copy that belongs
        /// to one request. UsewareKostenSpecified stays false, which keeps the cost field out of
        /// the request unless AddUsewareInfo is called.
        /// </summary>
        private UebermittlungsstellenInfoTyp GetUebermittlungsstellenInfoTyp => new UebermittlungsstellenInfoTyp
        {
            ErvSoftwareId = Config.Instance.ErvSoftwareId,
            ErvSoftware = Config.Instance.ErvSoftwareName,
            ErvSoftwareVersion = Config.Instance.ErvSoftwareVersion,
            UsewareKostenSpecified = false
        };

        /// <summary>
        /// The useware id is set only when one is configured. The cost is always written and
        /// flagged as specified. Callers invoke this only when the message cost is greater than
        /// zero.
        /// </summary>
        void AddUsewareInfo(UebermittlungsstellenInfoTyp uebermittlungsstellenInfoTyp, decimal usewareCost)
        {
            if (!string.IsNullOrWhiteSpace(Config.Instance.UsewareId))
            {
                uebermittlungsstellenInfoTyp.UsewareId = Config.Instance.UsewareId;
            }
            uebermittlungsstellenInfoTyp.UsewareKosten = usewareCost;
            uebermittlungsstellenInfoTyp.UsewareKostenSpecified = true;
        }

        /// <summary>
        /// Chooses the test or production endpoint from Config.Instance.TestServer and lets
        /// Config.Instance.GetServiceUri map it to the address actually used. The binding timeout
        /// comes from Config.Instance.Timeout. The caller must set the client certificate before
        /// the first call.
        /// </summary>
        ERVNachrichtPortTypeClient GetClient()
        {
            string endPoint = Config.Instance.TestServer
                ? "https://tst-erv.zensatro.at/services/ERVNachrichtPort/v3_0/"
                : "https://erv1.zensatro.at/services/ERVNachrichtPort/v3_0/";
            var endpoint = new EndpointAddress(Config.Instance.GetServiceUri(endPoint));
            return new ERVNachrichtPortTypeClient(CreateBinding(Config.Instance.Timeout).Binding, endpoint);
        }
#endregion

#region Service Methods

        /// <summary>
        /// Gets the participant.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns></returns>
        public ErvResult GetParticipent(ERVMessage message)
        {
            // Asks the service for a participant's address code and status. Every result is
            // reported as an info entry keyed by its field name, and any exception becomes an
            // error entry instead of being thrown.
            var errors = new List<DetailedMessage>();
            var infos = new List<DetailedMessage>();
            try
            {
                using (var client = GetClient())
                {
                    // The certificate is chosen per message, so different senders can use
                    // different certificates on the same service instance.
                    var cert = Config.Instance.GetCertificate2(message);
                    client.ClientCredentials.ClientCertificate.Certificate = cert;
                    // OperationContext.Current refers to this client's channel only inside this
                    // scope. The encoder settings stored under "MimeMessageEncoderSettings" must
                    // be set before the request is sent.
                    using (new OperationContextScope(client.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();
                        var request = new TeilnehmerAbfragenRequest
                        {
                            AuthenticationToken = message.ERVCode,
                            Teilnehmer = message.TldzReceiverCode,
                            UebermittlungsstellenInfo = GetUebermittlungsstellenInfoTyp
                        };
                        var response = client.TeilnehmerAbfragen(request);
                        // Service faults and empty replies are turned into exceptions here and
                        // land in the catch block below. The cast on the next line therefore only
                        // has to tell data apart from unknown item types.
                        ThrowIfFehler(response?.Item);
                        var participant = response?.Item as TeilnehmerDaten;
                        if (participant != null)
                        {
                            infos.Add(new DetailedMessage("Anschriftcode", participant.Anschriftcode, null));
                            // The coupling status is reported only when the service marks it as
                            // specified, and never without an address code status.
                            if (participant.AnschriftcodeStatus != null)
                            {
                                infos.Add(new DetailedMessage("AnschriftcodeStatus", participant.AnschriftcodeStatus.AnschriftcodeStatus.ToString(), null));
                                if (participant.AnschriftcodeStatus.KopplungsStatusSpecified)
                                {
                                    infos.Add(new DetailedMessage("KopplungsStatus", participant.AnschriftcodeStatus.KopplungsStatus.ToString(), null));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are collected rather than rethrown, so the returned ErvResult carries the
                // participant info gathered so far together with the errors.
                HandleException(ex, errors);
            }
            return new ErvResult(infos, null, errors, null);
        }

        /// <summary>
        /// Gets the incoming message count.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns></returns>
        public ErvResult GetIncomingMessageCount(ERVMessage message)
        {
            // The counters start at zero, so a reply that is not an Anzahl still reports three
            // zero counts instead of failing.
            int available = 0;
            int delivered = 0;
            int confirmed = 0;
            var errors = new List<DetailedMessage>();
            var infos = new List<DetailedMessage>();

            try
            {
                using (var client = GetClient())
                {
                    var cert = Config.Instance.GetCertificate2(message);
                    client.ClientCredentials.ClientCertificate.Certificate = cert;

                    using (new OperationContextScope(client.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();
                        var request = new NachrichtAnzahlRequest
                        {
                            UebermittlungsstellenInfo = GetUebermittlungsstellenInfoTyp,
                            AuthenticationToken = message.ERVCode,
                        };
                        var response = client.NachrichtAnzahl(request);
                        ThrowIfFehler(response?.Item);
                        var answer = response?.Item as Anzahl;
                        if (answer != null)
                        {
                            // Bereitgestellt is always taken. An unspecified value reads as 0.
                            available = answer.Bereitgestellt;
                            // Abgeholt and Bestaetigt are optional in the reply. When the service
                            // leaves them out, their Specified flags are false and they stay zero.
                            if (answer.AbgeholtSpecified) delivered = answer.Abgeholt;
                            if (answer.BestaetigtSpecified) confirmed = answer.Bestaetigt;
                        }
                    }
                }

                // These three entries are added only after the call succeeded. An exception skips
                // them, so a failed query returns no counts at all.
                infos.Add(new DetailedMessage("Bereitgestellt", available.ToString(), null));
                infos.Add(new DetailedMessage("Abgeholt", delivered.ToString(), null));
                infos.Add(new DetailedMessage("Bestaetigt", confirmed.ToString(), null));
            }
            catch (Exception ex)
            {
                HandleException(ex, errors);
            }
            return new ErvResult(infos, null, errors, null);
        }

        /// <summary>
        /// An ERV3Exception keeps the service's error code, and CheckIfErrorOfKind matches on that
        /// code. Any other exception gets a null code with its message and full text.
        /// </summary>
        void HandleException(Exception ex, List<DetailedMessage> errors)
        {
            var ex3 = ex as ERV3Exception;
            if (ex3 != null)
            {
                errors.Add(new DetailedMessage(ex3.Code, ex3.DetailMessage, ex3.ToString()));
            }
            else
            {
                errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }
        }

        /// <summary>
        /// Builds an HttpClient that presents the same client certificate as the SOAP client. Its
        /// infinite timeout removes HttpClient's default time limit, so long box uploads and
        /// downloads are not cut off. The host follows the same test or production switch as
        /// GetClient.
        /// </summary>
        BoxClient GetErvBoxClient(ERVMessage message)
        {
            var cert = Config.Instance.GetCertificate2(message);
            var client = new HttpClient(new WebRequestHandler { ClientCertificates = { cert } }) { Timeout = System.Threading.Timeout.InfiniteTimeSpan };
            string baseUrl = Config.Instance.TestServer
                ? "https://tst-erv.zensatro.at"
                : "https://erv1.zensatro.at";
            return new BoxClient(client, Config.Instance.GetServiceUri(baseUrl), Config.Instance.ErvBoxSoftwareId);
        }

        /// <summary>
        /// This is an iterator, so nothing in it runs until the caller enumerates it. It must be
        /// enumerated while the operation scope is still open, because it reads the encoder
        /// settings from OperationContext.Current. It decodes the box reference part to get the
        /// transfer id, optionally decodes the metadata part, then lists the transfer's files and
        /// downloads each one to a temp file.
        /// </summary>
        IEnumerable<ERVAttachment> GetAttachmentsFromERVBox(BoxClient ervBox, MimeReceivedItem mimeReceivedItem, string attachmentMetadataPath, string messageId)
        {
            var refopath = mimeReceivedItem.AsAttachment.AttachmentFilePath;
            var refo = new ERVBoxReferenz_CC();
            using (var stream = new FileStream(refopath, FileMode.Open, FileAccess.Read))
            using (var reader = new XmlTextReader(stream))
            {
                refo.decodeDocument(reader);
            }
            // Metadata is optional. When no metadata part was referenced, aTc stays null and every
            // file is returned without a MetaPath.
            AnhangMetadatenERVBoxTransfer_CC aTc = null;
            if (attachmentMetadataPath != null)
            {
                aTc = new AnhangMetadatenERVBoxTransfer_CC();
                using (var stream = new FileStream(attachmentMetadataPath, FileMode.Open, FileAccess.Read))
                using (var reader = new XmlTextReader(stream))
                {
                    aTc.decodeDocument(reader);
                }
            }

            // Blocks on the asynchronous call. The message id is passed along with the transfer id
            // on both the listing and the download calls.
            var transferFiles = ervBox.GetMetaDataAsync(refo.ERVBoxReferenz.TransferID, messageId).Result;

            var options = OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] as MimeMessageEncoderSettings;
            foreach (var file in transferFiles)
            {
                string dataAttFile = null;
                if (aTc?.isSetAnhangMetadatenERVBoxTransfer() == true)
                {
                    if (aTc?.AnhangMetadatenERVBoxTransfer.isSetDateispezifischeMetadaten() == true)
                    {
                        // Per-file metadata is matched to a box file by exact file name, and the
                        // first match wins.
                        var attachment = aTc.AnhangMetadatenERVBoxTransfer.DateispezifischeMetadaten.FirstOrDefault(
                            d => d.Dateiname == file.FileName);
                        if (attachment != null)
                        {
                            var metadaten = attachment.Metadaten;
                            int? mS = metadaten?.size();
                            // A null Metadaten gives a null size, and the lifted comparison null
                            // >= 0 is false, so nothing is written. A size of zero still writes an
                            // empty metadata file.
                            if (mS >= 0)
                            {
                                dataAttFile = Path.Combine(options.AttachmentsDirectory,
                                    $"ERVBox_Meta_{Guid.NewGuid():N}.tmp");
                                using (var stream = new FileStream(dataAttFile, FileMode.Create, FileAccess.ReadWrite))
                                {
                                    attachment.Metadaten.writeToStream(stream);
                                    stream.Flush();
                                }
                            }
                        }
                    }
                }

                // The "N" format gives a 32-digit GUID without hyphens, so each download gets a
                // fresh file name in the attachments folder and files from one run do not
                // overwrite each other.
                var filename = Path.Combine(options.AttachmentsDirectory, $"ERVBox_{Guid.NewGuid():N}.tmp");
                using (var stream = new FileStream(filename, FileMode.Create, FileAccess.Write))
                using (var remStream = ervBox.DownloadFileAsync(refo.ERVBoxReferenz.TransferID, file.FileId, messageId).Result)
                {
                    remStream.CopyTo(stream);
                    stream.Flush();
                }

                // The file is fully written and flushed before it is yielded, so the consumer can
                // open the path at once.
                yield return new ERVAttachment
                {
                    AttachmentType = "ERVBOX",
                    MimeType = file.ContentType,
                    Path = filename,
                    Filename = file.FileName,
                    MetaPath = dataAttFile,
                };

            }
        }

        /// <summary>
        /// Uploads one group of attachments to the box, unless transferId already holds an id, and
        /// builds two XML parts: a box reference and a metadata document that embeds the same
        /// reference. Both are written to temp files, and their open streams are handed over inside
        /// the returned container. The out list is assigned first, as out parameters must be, and
        /// no items are added to it here.
        /// </summary>
        ERVBoxContainer GenerateERVBoxAttachments(BoxClient client, Garnodex.Services.ERVBox.Zensatro.Zustellqualitaet zustellqualitaet, List<ERVAttachment> eRVAttachment, out List<MimeAttachmentOutgoing> mimeMetaAttachments, string messageID, ref string transferId)
        {
            mimeMetaAttachments = new List<MimeAttachmentOutgoing>();

            var refo = new ERVBoxReferenz_CC();
            var aTmo = new AnhangMetadatenERVBoxTransfer_CC { AnhangMetadatenERVBoxTransfer = new AnhangMetadatenERVBoxTransferTyp() };

            if (transferId == null)
            { // wenn keine bestehende Transfer ID angegeben, hochladen
                // The delivery quality is sent to the box with the file list, so the box transfer
                // uses the same quality as the message.
                var metadata = new UploadMetadata
                {
                    Zustellqualitaet = zustellqualitaet,
                    Files = new List<FileMetaData>(),
                };
                var attachments = new Dictionary<string, Stream>();
                // ComputeHash reads each stream to its end, which is why the position is reset to
                // 0 afterwards, so the upload sends the whole file. The hash is lower-case hex
                // without dashes: the bytes 0xAB 0x01 give "AB-01" from BitConverter and end up as
                // "ab01".
                using (var md5 = System.Security.Cryptography.MD5.Create())
                {
                    foreach (var item in eRVAttachment)
                    {
                        var stream = File.OpenRead(item.Path);
                        // File names are the dictionary keys, so two attachments with the same
                        // Filename in one group make Dictionary.Add throw an ArgumentException.
                        // The opened streams are passed on to the upload call.
                        attachments.Add(item.Filename, stream);
                        metadata.Files.Add(new FileMetaData
                        {
                            ContentType = item.MimeType,
                            FileName = item.Filename, 
                            Size = stream.Length,
                            MD5 = BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty).ToLowerInvariant(),
                        });
                        stream.Position = 0;
                    }
                }
                var response = client.UploadFileAsync(metadata, attachments).Result;
                // An empty TransferId means the upload was accepted but not yet processed. In that
                // case the status is polled by tracking id every 250 ms for as long as it reads
                // "EINGELANGT". The loop has no attempt limit and ends only when the status
                // changes. "FEHLERHAFT" raises an exception with the box's error text, and any
                // other status supplies the transfer id.
                if (string.IsNullOrEmpty(response.TransferId))
                { // request wird asynchron genehmigt (?)
                    // The TimeSpan round trip yields exactly 250 milliseconds.
                    System.Threading.Thread.Sleep((int)TimeSpan.FromMilliseconds(250).TotalMilliseconds); // schlafen bis Ergebnis konsistent
                    var transfer = client.GetStatusAsync(response.TrackingId).Result;
                    while (transfer.Status == "EINGELANGT")
                    {
                        transfer = client.GetStatusAsync(response.TrackingId).Result;
                        System.Threading.Thread.Sleep((int)TimeSpan.FromMilliseconds(250).TotalMilliseconds); // schlafen bis Ergebnis konsistent
                    }
                    if (transfer.Status == "FEHLERHAFT")
                    {
                        throw new Exception("ERV-Box Fehler: " + transfer.ErrorMessage);
                    }
                    transferId = transfer.TransferId;
                }
                else
                { // request wird bestätigt
                    transferId = response.TransferId;
                }
            }
            // Attachments with a MetaPath contribute their metadata bytes to the metadata
            // document. Those without one are left out of it.
            foreach (var item in eRVAttachment)
            {
                if (!string.IsNullOrEmpty(item.MetaPath))
                {
                    var attachment = new ERVBoxMetaDatenTyp
                    {
                        Dateiname = item.Filename,
                        Metadaten = new com.objsys.xbinder.runtime.XBByteArray(),
                    };
                    byte[] b = null;
                    using (var fStream = new FileStream(item.MetaPath, FileMode.Open, FileAccess.Read))
                    using (var ms = new MemoryStream())
                    {
                        fStream.CopyTo(ms);
                        b = ms.ToArray();
                    }

                    // The XML runtime's byte array holds signed bytes, so every byte is
                    // reinterpreted without a range check. For example, 0xC3 (195) becomes -61,
                    // and the bit pattern stays the same.
                    sbyte[] data = Array.ConvertAll(b, c => unchecked((sbyte)c));
                    attachment.Metadaten.setInternalArray(data, data.Length);

                    aTmo.AnhangMetadatenERVBoxTransfer.DateispezifischeMetadaten.Add(attachment);
                }
            }

            // The message id is stored next to the transfer id, so the box transfer can be traced
            // back to the message that carries it.
            refo.ERVBoxReferenz = new ERVBoxReferenzTyp
            {
                TransferID = transferId,
                BemerkungTransferID = messageID,
            };

            aTmo.AnhangMetadatenERVBoxTransfer.ERVBoxReferenz = refo.ERVBoxReferenz;

            // The settings are read back from the current operation context. Outside a scope
            // holding "MimeMessageEncoderSettings" the cast yields null and the path combination
            // below fails.
            var options = OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] as MimeMessageEncoderSettings;
            var mimeAttachment = new MimeAttachmentOutgoing();
            // This stream is not disposed here. Ownership passes to the MIME attachment that
            // carries it.
            var stream1 = new FileStream(Path.Combine(options.AttachmentsDirectory, $"ERVBox_{Guid.NewGuid():N}.tmp"), FileMode.Create, FileAccess.ReadWrite);
            var encoder = new com.objsys.xbinder.runtime.XBXmlEncoder(stream1);
            refo.encodeDocument(encoder);
            encoder.Flush();
            stream1.Flush();
            // Rewinding after encoding lets whoever reads the attachment stream next start at the
            // first byte of the XML document.
            stream1.Position = 0;
            mimeAttachment.AttachmentStream = stream1;

            var stream2 = new FileStream(Path.Combine(options.AttachmentsDirectory, $"ERVBox_Meta_{Guid.NewGuid():N}.tmp"), FileMode.Create, FileAccess.ReadWrite);
            var mimeMetaAttachment = new MimeAttachmentOutgoing();
            var encoder2 = new com.objsys.xbinder.runtime.XBXmlEncoder(stream2);
            aTmo.encodeDocument(encoder2);
            encoder2.Flush();
            stream2.Flush();
            stream2.Position = 0;
            mimeMetaAttachment.AttachmentStream = stream2;

            // MetaAttachment is always set here, even when no attachment had metadata, in which
            // case it holds a metadata document with only the reference.
            return new ERVBoxContainer { Attachment = mimeAttachment, MetaAttachment = mimeMetaAttachment };
        }

        /// <summary>
        /// Maps a received message onto a new ERVMessage. It copies the sender and receiver
        /// identifiers, the message id and the times, then resolves each attachment. Errors are
        /// returned through the out parameters with a false result instead of being thrown.
        /// outmessage is assigned before the try, so the caller gets a partly filled message even
        /// on failure. A null message passes the null-conditional checks but fails at the
        /// attachment loop, is caught, and returns false.
        /// </summary>
        bool GetMessageData(ERVNachrichtTyp nachrichtendaten, ERVMessage message, MimeDecodingData decodingData, out string errorMessage, out string errorDetail, out ERVMessage outmessage)
        {
            outmessage = new ERVMessage();
            errorMessage = null;
            errorDetail = null;
            BoxClient ervBox = null;
            try
            {
                // The sender identifier is a choice element, so only one of these two branches
                // applies to a given message: an address code, or an application id.
                if (nachrichtendaten?.Sender?.Teilnehmer?.TeilnehmerKennung?.ItemElementName == ItemChoiceType.Anschriftcode)
                {
                    outmessage.ERVCode = nachrichtendaten.Sender.Teilnehmer.TeilnehmerKennung.Item;
                }
                if (nachrichtendaten?.Sender?.Teilnehmer?.TeilnehmerKennung?.ItemElementName == ItemChoiceType.Anwendung)
                {
                    outmessage.Anwendungskennung = nachrichtendaten.Sender.Teilnehmer.TeilnehmerKennung.Item;
                }

                if (nachrichtendaten?.Empfaenger?.Teilnehmer?.TeilnehmerKennung?.ItemElementName == ItemChoiceType.Anschriftcode)
                {
                    outmessage.TldzReceiverCode = nachrichtendaten.Empfaenger.Teilnehmer.TeilnehmerKennung.Item;
                }

                if (!string.IsNullOrWhiteSpace(nachrichtendaten?.NachrichtId))
                {
                    outmessage.MessageId = nachrichtendaten.NachrichtId;
                }

                if (nachrichtendaten != null)
                {
                    outmessage.CreationTime = nachrichtendaten.Erstellzeitpunkt;
                }

                // Only delivery messages carry a provision time. A proof message keeps the default
                // DeliveryTime.
                if (nachrichtendaten is ERVNachrichtZustellungTyp nachrichtZustellung)
                {
                    outmessage.DeliveryTime = nachrichtZustellung.Bereitstellungszeitpunkt;
                }

                foreach (var attachment in nachrichtendaten.Anhang)
                {
                    string attFile = null;
                    // Metadaten does not hold the metadata itself. It holds the UTF-8 content id
                    // of another MIME part, the same way SendMessage writes it, and that id is
                    // looked up among the decoded parts.
                    if (attachment.Metadaten?.Length > 0)
                    {
                        string metadataCid = Encoding.UTF8.GetString(attachment.Metadaten, 0, attachment.Metadaten.Length);
                        var decodedMetaData = decodingData.Boundary.FindAttachmentByCid(metadataCid);
                        if (decodedMetaData?.IsAttachment == true)
                        {
                            attFile = decodedMetaData.AsAttachment.AttachmentFilePath;
                        }
                    }
                    // Content likewise holds the content id of the MIME part with the attachment
                    // body. A lookup that finds nothing yields null.
                    var bCid = Encoding.UTF8.GetString(attachment.Content, 0, attachment.Content.Length);
                    var attachmentDecoded = decodingData.Boundary.FindAttachmentByCid(bCid);
                    if (attachment.Art == AnhangArt.ERVBOX)
                    {
                        // One box client is created lazily per message and reused for all of that
                        // message's box references.
                        if (ervBox == null)
                        {
                            ervBox = GetErvBoxClient(message);
                        }

                        // AddRange enumerates the iterator right away, which downloads the files
                        // while the operation scope is still open.
                        var attachments = GetAttachmentsFromERVBox(ervBox, attachmentDecoded, attFile, nachrichtendaten.NachrichtId);
                        if (outmessage.ERVAttachments == null)
                        {
                            outmessage.ERVAttachments = new List<ERVAttachment>();
                        }
                        outmessage.ERVAttachments.AddRange(attachments);
                    }
                    else
                    {
                        if (outmessage.ERVAttachments == null)
                        {
                            outmessage.ERVAttachments = new List<ERVAttachment>();
                        }

                        // Ordinary attachments point straight at the decoded MIME part's file. If
                        // the content id was not found, reading AsAttachment fails and the whole
                        // mapping ends in the catch block.
                        var ervAttachment = new ERVAttachment
                        {
                            MetaPath = attFile,
                            AttachmentType = attachment.Art.ToString(),
                            MimeType = GetMimeTypeString(attachment.ContentType),
                            Path = attachmentDecoded.AsAttachment.AttachmentFilePath,
                        };

                        outmessage.ERVAttachments.Add(ervAttachment);
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                errorDetail = ex.ToString();
                Trace.TraceWarning(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Looks up the enum member by its name through reflection and returns the Name of its
        /// XmlEnumAttribute, which is the string used for that value in the XML. A member without
        /// the attribute raises NotSupportedException.
        /// </summary>
        string GetMimeTypeString(ContentType contentType)
        {
            var fi = typeof(ContentType).GetMember(contentType.ToString())[0];
            var attributes =
                fi.GetCustomAttributes(typeof(XmlEnumAttribute), false);
            if (attributes.Length == 0)
            {
                throw new NotSupportedException(
                    $"ContentType {contentType} does not implement XmlEnumAttribute");
            }
            var descriptions = attributes[0] as XmlEnumAttribute;
            if (descriptions != null)
            {
                return descriptions.Name;
            }
            throw new NotSupportedException(
                $"ContentType {contentType} does not implement XmlEnumAttribute");
        }

        /// <summary>
        /// A linear, case-insensitive scan over all ContentType values using their XML names. A
        /// MIME type with no matching value raises NotSupportedException, which in SendMessage ends
        /// up as an error entry.
        /// </summary>
        ContentType StringToContentType(string mimetype)
        {
            foreach (ContentType item in Enum.GetValues(typeof(ContentType)))
            {
                if (GetMimeTypeString(item).ToLowerInvariant() == mimetype.ToLowerInvariant())
                {
                    return item;
                }
            }
            throw new NotSupportedException("No ContentType for " + mimetype + " found");
        }

        /// <summary>
        /// A sender using the JUSTIZ_AT service is reported as "TLDZ". Any other sender is reported
        /// by its own identifier item.
        /// </summary>
        string GetErvApplicationId(SenderTyp st)
        {
            return st.Service.ServiceArt == Service.JUSTIZ_AT ? "TLDZ" : st.Teilnehmer.TeilnehmerKennung.Item;
        }
        #endregion
#endregion

#region Public ErvService Methods

        /// <summary>
        /// Fetches one message, optionally a specific one by id, and maps it with GetMessageData.
        /// The client is not in a using block, so the finally block closes or aborts it depending
        /// on the channel state.
        /// </summary>
        public ErvResult GetIncomingMessage(ERVMessage message)
        {
            var errors = new List<DetailedMessage>();
            var warnings = new List<DetailedMessage>();
            var infoMessages = new List<DetailedMessage>();
            ERVMessage outMessage = null;

            ICommunicationObject channel = null;
            try
            {
                var client = GetClient();
                channel = client;
                var cert = Config.Instance.GetCertificate2(message);
                client.ClientCredentials.ClientCertificate.Certificate = cert;
                using (new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();

                    var request = new NachrichtAbholenRequest
                    {
                        AuthenticationToken = message.ERVCode,
                        UebermittlungsstellenInfo = GetUebermittlungsstellenInfoTyp,
                    };
                    // Without a message id the request carries no Nachrichtenkennung.
                    if (!string.IsNullOrWhiteSpace(message.MessageId))
                    {
                        request.Nachrichtenkennung =
                            new NachrichtenkennungTyp() { NachrichtId = message.MessageId };
                    }

                    if (message.UsewareCost > 0)
                    {
                        AddUsewareInfo(request.UebermittlungsstellenInfo, message.UsewareCost);
                    }

                    var response = client.NachrichtAbholen(request);
                    ThrowIfFehler(response?.Item);
                    var nachrichtendaten = response?.Item as ERVNachrichtZustellungTyp;
                    if (nachrichtendaten == null)
                    {
                        // The message text is a key string rather than prose, and it is reported
                        // as an error when the reply holds no delivery message.
                        errors.Add(new DetailedMessage(null, "NoResultFromAusgangAbholenError", null));
                    }
                    else
                    {
                        // The decoded MIME parts of the reply are read from the incoming message
                        // properties under "MimeDecodingData". GetMessageData resolves every
                        // content id against them.
                        var decodingData =
                            OperationContext.Current.IncomingMessageProperties["MimeDecodingData"] as
                                MimeDecodingData;
                        // Mapping problems are downgraded to warnings. The fetch itself still
                        // counts as successful, and the partly filled message is returned as
                        // OutMessage.
                        try
                        {
                            string resultMessage;
                            string resultDetail;
                            if (!GetMessageData(nachrichtendaten, message, decodingData, out resultMessage,
                                out resultDetail, out outMessage))
                            {
                                warnings.Add(new DetailedMessage(MessageType.Warning, null, resultMessage, resultDetail));
                            }
                        }
                        catch (Exception e)
                        {
                            warnings.Add(new DetailedMessage(MessageType.Warning, null, e.Message, e.ToString()));
                            Trace.TraceWarning(e.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, errors);
            }
            finally
            {
                CloseAndDisposeCommunicationObject(channel);
            }

            return new ErvResult(infoMessages, warnings, errors, null)
            {
                OutMessage = outMessage,
            };

        }

        /// <summary>
        /// Confirms receipt of the message named by message.MessageId. Unlike fetching, the id is
        /// always sent here, even when it is empty.
        /// </summary>
        public ErvResult ConfirmIncomingMessage(ERVMessage message)
        {
            var errors = new List<DetailedMessage>();
            var warnings = new List<DetailedMessage>();
            var infoMessages = new List<DetailedMessage>();
            ICommunicationObject channel = null;
            try
            {
                var client = GetClient();
                channel = client;
                var cert = Config.Instance.GetCertificate2(message);
                client.ClientCredentials.ClientCertificate.Certificate = cert;
                using (new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();

                    var request = new NachrichtBestaetigenRequest
                    {
                        UebermittlungsstellenInfo = GetUebermittlungsstellenInfoTyp,
                        AuthenticationToken = message.ERVCode,
                        Nachrichtenkennung = new NachrichtenkennungTyp { NachrichtId = message.MessageId },
                    };
                    if (message.UsewareCost > 0)
                    {
                        AddUsewareInfo(request.UebermittlungsstellenInfo, message.UsewareCost);
                    }
                    var response = client.NachrichtBestaetigen(request);
                    ThrowIfFehler(response?.Item);
                    var dataRes = response?.Item as StatusTyp;
                    // A reply without a status is only a warning here, whereas the status query
                    // treats the same case as an error.
                    if (dataRes == null)
                    {
                        warnings.Add(new DetailedMessage(MessageType.Warning, null, "NoResultFromAusgangBestaetigenWarning", null));
                    }
                    else
                    {
                        // The server time is formatted with the round-trip "o" pattern, so its
                        // offset and fractional seconds are kept.
                        infoMessages.Add(new DetailedMessage(MessageType.Information, "Code", dataRes.Code.ToString(), null));
                        infoMessages.Add(new DetailedMessage(MessageType.Information, "ServerTimeStamp",
                            dataRes.Zeitpunkt.ToString("o"), null));
                    }
                }
            }
            catch (Exception ex2)
            {
                HandleException(ex2, errors);
            }
            finally
            {
                CloseAndDisposeCommunicationObject(channel);
            }

            return new ErvResult(infoMessages, warnings, errors, null);
        }

        /// <summary>
        /// For example, the content id "abc" becomes "cid:abc". AnhangId uses this decorated form,
        /// while Content carries the bare id as UTF-8 bytes.
        /// </summary>
        static string DecorateContentId(string contentId) => $"cid:{contentId}";

        /// <summary>
        /// Sends a message. The payload always comes first with Reihung "1". Other files follow as
        /// their own MIME parts, and box files are uploaded in groups, each group referenced by one
        /// ERVBOX entry. Every MIME part is registered in encodingData, which the encoder reads
        /// from the outgoing properties. The box transfer ids are returned as delete candidates
        /// whether or not sending succeeded.
        /// </summary>
        public ErvResult SendMessage(ERVMessage message)
        {
            var errors = new List<DetailedMessage>();

            MimeEncodingData encodingData = null;
            ICommunicationObject channel = null;
            BoxClient ervBox = null;

            try
            {
                var client = GetClient();
                channel = client;
                var cert = Config.Instance.GetCertificate2(message);
                client.ClientCredentials.ClientCertificate.Certificate = cert;
                using (new OperationContextScope(client.InnerChannel))
                {
                    encodingData = new MimeEncodingData();

                    var options = GetSettings();
                    // The SOAP action is set only for this operation. Every other call uses the
                    // encoder's default settings.
                    options.SoapAction = "NachrichtEinbringen";

                    OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = options;
                    OperationContext.Current.OutgoingMessageProperties["MimeEncodingData"] = encodingData;
                    // A MIME-Version header is added to the HTTP request because the body is sent
                    // as a multipart MIME message.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        new HttpRequestMessageProperty { Headers = { { "MIME-Version", "1.0" } } };

                    var time = DateTime.Now;
                    var request = new NachrichtEinbringenRequest();
                    request.UebermittlungsstellenInfo = GetUebermittlungsstellenInfoTyp;
                    request.ERVNachricht = new ERVNachrichtTyp
                    {
                        NachrichtId = message.MessageId,
                        Erstellzeitpunkt = time,
                        Sender = new SenderTyp
                        {
                            Service = new ServiceTyp
                            {
                                ServiceArt = Service.JUSTIZ_AT,
                                ServiceProvider = Config.Instance.ERVProvider
                            },
                            Teilnehmer = new TeilnehmerKennungTyp
                            {
                                TeilnehmerKennung = new KennungTyp
                                {
                                    Item = message.ERVCode,
                                    ItemElementName = ItemChoiceType.Anschriftcode
                                }
                            }
                        }
                    };

                    // With a receiver address code the message goes directly to that participant,
                    // and Anwendungskennung must be exactly "nonERV" or "TLDZ"; the match is
                    // case-sensitive. Without a receiver code, the delivery quality is ERV and the
                    // message is addressed to the submission point using Anwendungskennung as the
                    // application id.
                    if (!string.IsNullOrEmpty(message.TldzReceiverCode))
                    {
                        if (message.Anwendungskennung == "nonERV")
                        {
                            request.ERVNachricht.Zustellqualitaet = Zustellqualitaet.nonERV;
                        }
                        else if (message.Anwendungskennung == "TLDZ")
                        {
                            request.ERVNachricht.Zustellqualitaet = Zustellqualitaet.TLDZ;
                        }
                        else
                        {
                            throw new NotSupportedException(message.Anwendungskennung + " not supported");
                        }
                        request.ERVNachricht.Empfaenger = new EmpfaengerTyp
                        {
                            ServiceArt = Service.JUSTIZ_AT,
                            Teilnehmer = new TeilnehmerKennungTyp
                            {
                                TeilnehmerKennung = new KennungTyp
                                {
                                    Item = message.TldzReceiverCode,
                                    ItemElementName = ItemChoiceType.Anschriftcode
                                }
                            }
                        };
                    }
                    else
                    {
                        request.ERVNachricht.Zustellqualitaet = Zustellqualitaet.ERV;
                        request.ERVNachricht.Empfaenger = new EmpfaengerTyp
                        {
                            ServiceArt = Service.Einbringungsstelle,
                            Teilnehmer = new TeilnehmerKennungTyp
                            {
                                TeilnehmerKennung = new KennungTyp
                                {
                                    Item = message.Anwendungskennung,
                                    ItemElementName = ItemChoiceType.Anwendung
                                }
                            }
                        };
                    }

                    if (message.UsewareCost > 0)
                    {
                        AddUsewareInfo(request.UebermittlungsstellenInfo, message.UsewareCost);
                    }

                    var attachments = new List<AnhangTyp>();

                    // The first attachment whose type is "PAYLOAD", in any case, becomes the main
                    // document. A message without one fails before anything is sent.
                    var payLoadAttachment = message.ERVAttachments.FirstOrDefault(a => a.AttachmentType
                        .ToUpperInvariant() == "PAYLOAD");
                    if (payLoadAttachment == null)
                    {
                        throw new NullReferenceException("No Payload found");
                    }

                    var mimeAttachment = new MimeAttachmentOutgoing
                    {
                        AttachmentStream = new FileStream(payLoadAttachment.Path, FileMode.Open, FileAccess.Read),
                    };

                    encodingData.Attachments.Add(mimeAttachment);
                    // The payload's ContentType is always text_xml, whatever the file contains,
                    // and its MD5 hash is taken from the MIME attachment.
                    var payloadAttachment = new AnhangTyp
                    {
                        ContentType = ContentType.text_xml, // XML Content can sadly not be anything _but_ text_xml/Binary
                        Art = AnhangArt.PAYLOAD, // main document
                        AnhangId = DecorateContentId(mimeAttachment.ContentId),
                        Content = Encoding.UTF8.GetBytes(mimeAttachment.ContentId),
                        Hash = new HashTyp
                        {
                            HashAlgorithmus = HashAlgorithmus.MD5,
                            HashWert = mimeAttachment.GetMD5Hash()
                        },
                        Reihung = "1",
                    };

                    attachments.Add(payloadAttachment);

                    var ervBoxAttachments = new List<ERVAttachment>();

                    // "continue" inside the switch moves on to the next attachment, so every
                    // PAYLOAD entry is skipped here, including any extra ones after the first.
                    // ERVBOX entries are only collected at this point. Every other type becomes
                    // its own MIME part.
                    foreach (var att in message.ERVAttachments)
                    {
                        switch (att.AttachmentType.ToUpperInvariant())
                        {
                            case "ERVBOX":
                                ervBoxAttachments.Add(att);
                                break;
                            case "PAYLOAD":
                                continue;
                            default:
                                {
                                    var mimeFileAttachment = new MimeAttachmentOutgoing
                                    {
                                        AttachmentStream = new FileStream(att.Path, FileMode.Open, FileAccess.Read),
                                    };
                                    // Reihung continues the numbering. With only the payload added
                                    // so far, Count is 1 and this entry gets "2".
                                    payloadAttachment = new AnhangTyp
                                    {
                                        AnhangId = DecorateContentId(mimeFileAttachment.ContentId),
                                        ContentType = ContentType.text_xml,
                                        Content = Encoding.UTF8.GetBytes(mimeFileAttachment.ContentId),
                                        Hash = new HashTyp
                                        {
                                            HashAlgorithmus = HashAlgorithmus.MD5,
                                            HashWert = mimeFileAttachment.GetMD5Hash()
                                        },
                                        Reihung = (attachments.Count + 1).ToString(),
                                    };
                                    // Only DOKUMENT gets a specific content type and MIME media
                                    // type. The other known kinds keep text_xml. An unknown type
                                    // leaves Art at the enum's default value.
                                    switch (att.AttachmentType.ToUpperInvariant())
                                    {
                                        case "DOKUMENT":
                                            payloadAttachment.Art = AnhangArt.DOKUMENT;
                                            if (!string.IsNullOrWhiteSpace(att.MimeType))
                                            {
                                                payloadAttachment.ContentType = StringToContentType(att.MimeType);
                                                mimeFileAttachment.MediaType = att.MimeType;
                                            }
                                            else
                                            {
                                                // Without an explicit MIME type, the type is derived
                                                // from the file extension and must then map to a
                                                // ContentType, or StringToContentType throws.
                                                var mimeType =
                                                    MimeTypesAndExtensions.GetMimeTypeFromExtension(Path.GetExtension(att.Path), false);
                                                payloadAttachment.ContentType = StringToContentType(mimeType);
                                                mimeFileAttachment.MediaType = mimeType;
                                            }
                                            break;
                                        case "XMLDOKUMENT":
                                            payloadAttachment.Art = AnhangArt.XMLDOKUMENT;
                                            break;
                                        case "ARCHIVREFERENZ":
                                            payloadAttachment.Art = AnhangArt.ARCHIVREFERENZ;
                                            break;
                                        case "ZUSATZINFO":
                                            payloadAttachment.Art = AnhangArt.ZUSATZINFO;
                                            break;
                                    }
                                    encodingData.Attachments.Add(mimeFileAttachment);
                                    // Metadata travels as a separate MIME part. The entry points
                                    // to it through Metadaten, which holds that part's content id,
                                    // as GetMessageData expects on receipt.
                                    if (!string.IsNullOrWhiteSpace(att.MetaPath))
                                    {
                                        var attMetaData = new MimeAttachmentOutgoing();

                                        attMetaData.AttachmentStream = new FileStream(att.MetaPath, FileMode.Open, FileAccess.Read);
                                        encodingData.Attachments.Add(attMetaData);
                                        payloadAttachment.Metadaten = Encoding.UTF8.GetBytes(attMetaData.ContentId);
                                    }
                                    attachments.Add(payloadAttachment);
                                }
                                break;
                        }
                    }

                    // The box delivery quality follows the direct-delivery decision made above, so
                    // a message and its box files use matching qualities. The box client is
                    // created only when at least one box file exists.
                    if (ervBoxAttachments.Count > 0)
                    {
                        ervBox = GetErvBoxClient(message);
                        // The box quality follows the receiver: ERV when no receiver code is
                        // given, TLDZ when one is given.
                        var erv = string.IsNullOrEmpty(message.TldzReceiverCode) ? Garnodex.Services.ERVBox.Zensatro.Zustellqualitaet.ERV : Garnodex.Services.ERVBox.Zensatro.Zustellqualitaet.TLDZ;
                        // The list is split by ChunkBy(10). Each chunk becomes one upload, one
                        // transfer id and one ERVBOX entry in the message.
                        var chunks = ervBoxAttachments.ChunkBy(10);
                        foreach (var chunk in chunks)
                        {
                            // Starting from null forces GenerateERVBoxAttachments to upload this
                            // chunk rather than reuse an existing transfer.
                            string transferId = null;
                            var container = GenerateERVBoxAttachments(ervBox, erv, chunk, out var mimeAttachments, message.MessageId, ref transferId);
                            foreach (var att in chunk)
                            {
                                // The transfer id is written onto the caller's attachment objects,
                                // which is where the delete candidates are collected from after
                                // sending.
                                att.ERVBoxTransferId = transferId;
                            }

                            // The reference part's content id and MD5 hash describe the ERVBOX
                            // entry, and its Reihung continues after all earlier entries.
                            payloadAttachment = new AnhangTyp
                            {
                                AnhangId = DecorateContentId(container.Attachment.ContentId),
                                ContentType = ContentType.text_xml,
                                Art = AnhangArt.ERVBOX,
                                Content = Encoding.UTF8.GetBytes(container.Attachment.ContentId),
                                Hash = new HashTyp
                                {
                                    HashAlgorithmus = HashAlgorithmus.MD5,
                                    HashWert = container.Attachment.GetMD5Hash()
                                },
                                Reihung = (attachments.Count + 1).ToString(),
                            };
                            encodingData.Attachments.Add(container.Attachment);
                            if (container.MetaAttachment != null)
                            {
                                encodingData.Attachments.Add(container.MetaAttachment);
                                payloadAttachment.Metadaten = Encoding.UTF8.GetBytes(container.MetaAttachment.ContentId);
                            }

                            if (mimeAttachments?.Count > 0)
                            {
                                foreach (var att in mimeAttachments)
                                {
                                    encodingData.Attachments.Add(att);
                                }
                            }
                            attachments.Add(payloadAttachment);
                        }
                    }
                    // The entries are sent in the order they were added, which matches their
                    // Reihung values.
                    request.ERVNachricht.Anhang = attachments.ToArray();

                    var resp = client.NachrichtEinbringen(request);
                    // The reply is used only for fault detection; a successful send adds nothing
                    // to the result.
                    ThrowIfFehler(resp?.Item);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, errors);
            }
            finally
            {
                CloseAndDisposeCommunicationObject(channel);
            }
            // Runs after the finally block, so delete candidates are reported even when sending
            // failed after an upload. Each transfer id appears once.
            var deleteCandidates = message.ERVAttachments.Where(c => c.ERVBoxTransferId != null).Select(c => c.ERVBoxTransferId).Distinct()?.ToArray();
            return new ErvResult(null, null, errors, deleteCandidates);
        }


        /// <summary>
        /// Queries the processing status of a sent message. A missing status is reported as an
        /// error, and a present one as a code plus a server time.
        /// </summary>
        public ErvResult GetMessageStatus(ERVMessage message)
        {
            var errors = new List<DetailedMessage>();
            var infoMessages = new List<DetailedMessage>();
            ICommunicationObject channel = null;
            try
            {
                var client = GetClient();
                channel = client;
                var cert = Config.Instance.GetCertificate2(message);
                client.ClientCredentials.ClientCertificate.Certificate = cert;
                using (new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();

                    var request = new NachrichtStatusRequest
                    {
                        AuthenticationToken = message.ERVCode,
                        UebermittlungsstellenInfo = GetUebermittlungsstellenInfoTyp,
                        Nachrichtenkennung = new NachrichtenkennungTyp() { NachrichtId = message.MessageId },
                    };
                    var response = client.NachrichtStatus(request);
                    ThrowIfFehler(response?.Item);
                    var status = response?.Item as StatusTyp;
                    if (status == null)
                    {
                        errors.Add(new DetailedMessage(null, "NoResultFromStatusAbfragenError", null));
                    }
                    else
                    {
                        infoMessages.Add(new DetailedMessage(MessageType.Information, "Code", status.Code.ToString(), null));
                        infoMessages.Add(new DetailedMessage(MessageType.Information, "ServerTimeStamp", status.Zeitpunkt.ToString("o"), null));
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, errors);
            }
            finally
            {
                CloseAndDisposeCommunicationObject(channel);
            }
            return new ErvResult(infoMessages, null, errors, null);
        }

        /// <summary>
        /// Fetches the proof for a sent message. The proof kind and time are always reported. The
        /// attached content is mapped only when the proof is not NEGATIV, and mapping problems
        /// become warnings.
        /// </summary>
        public ErvResult ProcessMessageResult(ERVMessage message)
        {
            var errors = new List<DetailedMessage>();
            var warnings = new List<DetailedMessage>();
            var infoMessages = new List<DetailedMessage>();
            ERVMessage inMessage = null;
            ICommunicationObject channel = null;
            try
            {
                var client = GetClient();
                channel = client;
                var cert = Config.Instance.GetCertificate2(message);
                client.ClientCredentials.ClientCertificate.Certificate = cert;
                using (new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();

                    var request = new NachweisAbholenRequest
                    {
                        AuthenticationToken = message.ERVCode,
                        UebermittlungsstellenInfo = GetUebermittlungsstellenInfoTyp,
                        Nachrichtenkennung = new NachrichtenkennungTyp { NachrichtId = message.MessageId },
                    };
                    var response = client.NachweisAbholen(request);
                    ThrowIfFehler(response?.Item);
                    var nachrichtendaten = response?.Item as ERVNachrichtNachweisTyp;
                    if (nachrichtendaten == null)
                    {
                        errors.Add(new DetailedMessage(null, "NoResultFromProcessMessageResultError", null));
                    }
                    else
                    {
                        infoMessages.Add(new DetailedMessage(MessageType.Information, "Nachweisart", nachrichtendaten.Nachweisart.ToString(), null));
                        infoMessages.Add(new DetailedMessage(MessageType.Information, "Nachweiszeitpunkt", nachrichtendaten.Nachweiszeitpunkt.ToString("o"), null));
                        // A NEGATIV proof is reported by its kind and time only; its attachments
                        // are not decoded, and OutMessage stays null.
                        if (nachrichtendaten.Nachweisart != NachweisArt.NEGATIV)
                        {
                            var decodingData = OperationContext.Current.IncomingMessageProperties["MimeDecodingData"] as MimeDecodingData;
                            try
                            {
                                string resultMessage;
                                string resultDetail;
                                if (!GetMessageData(nachrichtendaten, message, decodingData, out resultMessage, out resultDetail, out inMessage))
                                {
                                    warnings.Add(new DetailedMessage(MessageType.Warning, null, resultMessage, resultDetail));
                                }
                            }
                            catch (Exception e)
                            {
                                warnings.Add(new DetailedMessage(MessageType.Warning, null, e.Message, e.ToString()));
                                Trace.TraceWarning(e.ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, errors);
            }
            finally
            {
                CloseAndDisposeCommunicationObject(channel);
            }

            return new ErvResult(infoMessages, warnings, errors, null)
            {
                OutMessage = inMessage
            };
        }
#endregion



        /// <summary>
        /// Matches the error codes that HandleException copied from ERV3Exception into
        /// DetailedMessage.Code. A result without errors, or a kind not listed here, gives false.
        /// Two kinds check the same code, so one error matches both.
        /// </summary>
        public bool CheckIfErrorOfKind(ErvResult result, ErvErrorKind kind)
        {
            if (!result.HasErrors)
            {
                return false;
            }

            switch (kind)
            {
                case ErvErrorKind.ThisCertificateIsNotUploaded:
                    // Either of the two codes counts as this kind.
                    return result.Errors.Any(dm => dm.Code == "UVST-5063") || result.Errors.Any(dm => dm.Code == "UVST-5069");

                case ErvErrorKind.ACertificateIsAlreadyUploaded:
                    return result.Errors.Any(dm => dm.Code == "WEBERV-1550");

                case ErvErrorKind.CertificateNotEntitledForCode:
                    return result.Errors.Any(dm => dm.Code == "WEBERV-1550");

                case ErvErrorKind.MessageIdReceivedBefore:
                    return result.Errors.Any(dm => dm.Code == "WEBERV-1004");

                case ErvErrorKind.MessageIdUnknown:
                    return result.Errors.Any(dm => dm.Code == "WEBERV-1027");
            }
            return false;
        }

    }
}
