/*
 * Calls a SOAP web service over HTTPS with client certificates to look up a participant, count and
 * fetch waiting incoming messages, confirm them, send outgoing messages with attachments, and poll
 * the status and result of sent messages. Each web operation picks the test or production endpoint
 * from IsTestServer and builds a WCF client on the binding from CreateBinding. It then sets the
 * client certificate and chain-trust server validation, and attaches GetSettings output as an
 * outgoing message property inside an OperationContextScope. Service faults and other exceptions
 * become DetailedMessage errors in the returned ErvResult instead of being thrown. Fetched
 * messages pass through GetMessageData, which maps the decoded MIME parts to file paths, and
 * CheckIfErrorOfKind classifies the error codes of a returned result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Garnodex.Services.ERV.External.RENROTRO.ErvService.V1;
using System.Diagnostics;
using Garnodex.Services.ERV.External.RENROTRO;
using Garnodex.Communication.MimeMessageEncoder;
using System.Xml.Serialization;
using System.IO;
using Garnodex.Helpers;
using ERVClient;

namespace Garnodex.Services.ERV.RENROTRO
{
	/// <summary>
	/// Holds no fields, so each operation builds, configures and releases its own client; the only
	/// shared state is the lock taken by UniqueTimeStamp.
	/// </summary>
	public class ErvRenrotroService : IErvService
	{
		/// <summary>
		/// Callers on the same instance take turns under the lock, and each sleeps 1 ms before
		/// reading the clock, so two reads are at least 1 ms apart; whether the values actually
		/// differ still depends on the resolution of DateTime.Now. GetSettings uses the value in
		/// millisecond-precision log file names.
		/// </summary>
		public DateTime UniqueTimeStamp
		{
			get
			{
				DateTime n;
				lock (this)
				{
					System.Threading.Thread.Sleep(1);
					n = DateTime.Now;
				}

				return n;
			}
		}

		/// <summary>
		/// Read from the configuration on every access rather than cached, so each call picks its
		/// endpoint from the current setting.
		/// </summary>
		public bool IsTestServer => Config.Instance.TestServer;

		/// <summary>
		/// Builds a new settings object per call. The temp and attachment folders sit under
		/// Config.Instance.TempDir and are created when missing. When communication logging is on,
		/// the log folder comes from the configuration, falling back to an ervlogs folder under
		/// TempDir.
		/// </summary>
		private MimeMessageEncoderSettings GetSettings()
		{
			MimeMessageEncoderSettings settings = new MimeMessageEncoderSettings();
			settings.MessageType = MimeMessageType.Related;
			settings.TempDirectory = Path.Combine(Config.Instance.TempDir, "ervtemp");
			settings.AttachmentsDirectory = Path.Combine(Config.Instance.TempDir, "ervatt");

			if (!String.IsNullOrEmpty(settings.TempDirectory) && !System.IO.Directory.Exists(settings.TempDirectory))
			{
				System.IO.Directory.CreateDirectory(settings.TempDirectory);
			}

			if (!String.IsNullOrEmpty(settings.AttachmentsDirectory) && !System.IO.Directory.Exists(settings.AttachmentsDirectory))
			{
				System.IO.Directory.CreateDirectory(settings.AttachmentsDirectory);
			}

			if (Config.Instance.CommunicationLogActive)
			{
				string logDir = Config.Instance.CommunicationLogDir;
				if (String.IsNullOrWhiteSpace(logDir))
				{
					logDir = Path.Combine(Config.Instance.TempDir, "ervlogs");
				}
				if (!System.IO.Directory.Exists(logDir))
				{
					System.IO.Directory.CreateDirectory(logDir);
				}
				DateTime now = UniqueTimeStamp;
				// Both names share one timestamp, so the outgoing and incoming logs of a single
				// call have the same yyyyMMdd_HHmmss_fff stem and differ only in the _out.log or
				// _inc.log suffix.
				settings.OutgoingMessageLogFilePath = Path.Combine(logDir, String.Format("{0:yyyyMMdd_HHmmss_fff}_out.log", now));
				settings.IncomingMessageLogFilePath = Path.Combine(logDir, String.Format("{0:yyyyMMdd_HHmmss_fff}_inc.log", now));
			}

			return settings;
		}

		/// <summary>
		/// Wraps one error in an ErvResult whose messages and warnings lists are null rather than
		/// empty.
		/// </summary>
		private static ErvResult GetSingleErrorResult(string code, string message, string detail)
		{
			List<DetailedMessage> errors = new List<DetailedMessage>();
			errors.Add(new DetailedMessage(code, message, detail));

			return new ErvResult(null, null, errors, null);
		}

		/// <summary>
		/// A login test is the message count query itself: wrong certificates or codes show up as
		/// entries in the returned Errors, and a clean result means the service accepted the call.
		/// </summary>
		public ErvResult TestLogin(ERVMessage message)
		{
			return this.GetIncomingMessageCount(message);
		}

		/// <summary>
		/// Releases a WCF client that may be in any state. A faulted channel is aborted, because
		/// Close on a faulted channel throws. Dispose runs in the finally even if Close or Abort
		/// throws, and such an exception still reaches the caller afterwards.
		/// </summary>
		private static void CloseAndDisposeCommunicationObject(
			ICommunicationObject communicationObject)
		{
			if (communicationObject == null)
			{
				return;
			}

			try
			{
				if (communicationObject.State == CommunicationState.Faulted)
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
		/// A null timeout leaves the choice to ErvRenrotroBinding.Create. Any other value is taken as
		/// whole seconds; for example, 90 becomes 00:01:30. A client certificate is always required
		/// over HTTPS.
		/// </summary>
		private ErvRenrotroBinding CreateBinding(int? timeout)
		{
			TimeSpan? ts = null;
			if (timeout.HasValue)
			{
				ts = new TimeSpan(0, 0, timeout.Value);
			}

			// The binding wraps its own Https transport element, which the following lines adjust
			// before the caller reads Binding.
			ErvRenrotroBinding binding = ErvRenrotroBinding.Create(System.ServiceModel.Channels.MessageVersion.Soap11, true, ts);
			binding.Https.RequireClientCertificate = true;
			// Buffered mode holds each whole message, attachments included, in memory rather than
			// streaming it.
			binding.Https.TransferMode = System.ServiceModel.TransferMode.Buffered;
			binding.Https.KeepAliveEnabled = true;

			return binding;
		}

		/// <summary>
		/// Queries the participant named by TldzReceiverCode, not ERVCode, and reports the returned
		/// address code and its Rueckverkehr value as two named messages. Unlike the other
		/// operations, the client here is released by a using block.
		/// </summary>
		public ErvResult GetParticipent(ERVMessage message)
		{
			List<DetailedMessage> errors = new List<DetailedMessage>();
			List<DetailedMessage> messages = new List<DetailedMessage>();

			try
			{
				string url;
				// The test and production endpoints differ only in host; the choice is made again
				// on every call.
				if (IsTestServer)
				{
					url = "https://tst-erv.zensatro.at/services/TeilnehmerPortPort"; //Testserver
				}
				else
				{
					url = "https://erv1.zensatro.at/services/TeilnehmerPortPort"; //Produktionsserver
				}

				// The fixed address goes through Config.Instance.GetServiceUri before use, so the
				// endpoint actually called is whatever that method returns.
				EndpointAddress endpointAddress = new EndpointAddress(Config.Instance.GetServiceUri(url));

				using (var client = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.TeilnehmerPortTypeClient(CreateBinding(Config.Instance.Timeout).Binding, endpointAddress))
				{
					// The certificate is resolved per message, so different messages can
					// authenticate with different certificates.
					var cert = Config.Instance.GetCertificate2(message);

					client.ClientCredentials.ClientCertificate.Certificate = cert;
					// The server certificate must chain to a trusted root, but revocation lists
					// are not consulted.
					client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;
					client.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;

					using (new OperationContextScope(client.InnerChannel))
					{
						// A property set on OperationContext.Current inside the scope travels with
						// the next call made on this channel; every operation uses this same key
						// string.
						OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();

						TeilnehmerAbfragen argument = new TeilnehmerAbfragen()
						{
							ERVSoftwareId = Config.Instance.ErvSoftwareId,
							Teilnehmer = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.Teilnehmer()
							{
								Anschriftcode = message.TldzReceiverCode
							}
						};

						TeilnehmerAbfragenResponse res = client.TeilnehmerAbfrage(argument);

						messages.Add(new DetailedMessage("Anschriftcode", res?.TeilnehmerDaten?.Teilnehmer?.Anschriftcode, null));
						// The enum value is reported by name through ToString.
						messages.Add(new DetailedMessage("AnschriftcodeStatus", res.TeilnehmerDaten.Rueckverkehr.ToString(), null));
					}
				}
			}
			catch (FaultException<ERVException> fEx)
			{
				if (fEx.Detail != null)
				{
					errors.Add(new DetailedMessage(fEx.Detail.faultcode, fEx.Detail.faultmessage, fEx.Detail.faultdetail));
				}
				else
				{
					errors.Add(new DetailedMessage(fEx.Code.Name, fEx.Message, fEx.ToString()));
				}
			}
			catch (Exception ex)
			{
				errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
			}

			return new ErvResult(messages, null, errors, null);
		}

		/// <summary>
		/// Asks how many messages are waiting for ERVCode and always reports the number as a
		/// MessageCount message, even when an error is also recorded.
		/// </summary>
		public ErvResult GetIncomingMessageCount(ERVMessage message)
		{
			int count = 0;
			List<DetailedMessage> errors = new List<DetailedMessage>();
			List<DetailedMessage> messages = new List<DetailedMessage>();

			try
			{
				string url;
				if (IsTestServer)
				{
					url = "https://tst-erv.zensatro.at/services/AusgangPort"; //Testserver
				}
				else
				{
					url = "https://erv1.zensatro.at/services/AusgangPort"; //Produktionsserver
				}

				EndpointAddress endpointAddress = new EndpointAddress(Config.Instance.GetServiceUri(url));

				using (var client = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.AusgangPortTypeClient(CreateBinding(Config.Instance.Timeout).Binding, endpointAddress))
				{
					var cert = Config.Instance.GetCertificate2(message);

					client.ClientCredentials.ClientCertificate.Certificate = cert;
					client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;
					client.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;

					using (new OperationContextScope(client.InnerChannel))
					{
						OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();

						AnzahlAbfragen argument = new AnzahlAbfragen();
						argument.ERVSoftwareId = Config.Instance.ErvSoftwareId;
						argument.Teilnehmer = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.Teilnehmer();
						argument.Teilnehmer.Anschriftcode = message.ERVCode;

						var res = client.AnzahlAbfragen(argument);
						// A missing reply or mailbox records an error but leaves count at 0, so
						// the caller sees both an error and MessageCount "0".
						if (res == null || res.Postkorb == null)
						{
							errors.Add(new DetailedMessage(null, "NoResultFromAnzahlAbfragenError", null));
						}
						else
						{
							// Only positive counts are copied: 3 is reported as "3", while 0 or -1
							// stays "0".
							if (res.Postkorb.Anzahlbereitgestellt > 0)
							{
								count = res.Postkorb.Anzahlbereitgestellt;
							}
						}

						messages.Add(new DetailedMessage("MessageCount", count.ToString(), null));
					}
				}
			}
			catch (FaultException<ERVException> fEx)
			{
				if (fEx.Detail != null)
				{
					errors.Add(new DetailedMessage(fEx.Detail.faultcode, fEx.Detail.faultmessage, fEx.Detail.faultdetail));
				}
				else
				{
					errors.Add(new DetailedMessage(fEx.Code.Name, fEx.Message, fEx.ToString()));
				}
			}
			catch (Exception ex)
			{
				errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
			}

			return new ErvResult(messages, null, errors, null);
		}

		/// <summary>
		/// Copies the receiver code, application id and message id, then builds one ERVAttachment
		/// for each non-metadata part. Each part's MIME item and any metadata part whose ReferenzId
		/// names its AnhangId are looked up by content id in the decoded boundary, and their file
		/// paths are stored. Any exception, such as a null Anhang array or null decodingData,
		/// returns false with the message; outmessage is already created and keeps whatever was
		/// filled in before the failure.
		/// </summary>
		private bool GetMessageData(Nachrichtendaten nachrichtendaten, ERVMessage message, MimeDecodingData decodingData, out string errorMessage, out string errorDetail, out ERVMessage outmessage)
		{
			outmessage = new ERVMessage();
			errorMessage = null;
			errorDetail = null;

			try
			{
				outmessage.TldzReceiverCode = nachrichtendaten?.DirektZustellung?.Teilnehmer?.Anschriftcode;
				outmessage.Anwendungskennung = nachrichtendaten?.Justizanwendung?.Kennung;
				outmessage.MessageId = nachrichtendaten?.MessageId;

				// Metadata parts are never emitted on their own; they only reach the output as the
				// MetaPath of the part that they reference.
				foreach (var anhang in nachrichtendaten.Anhang)
				{
					if (anhang.Art != AnhangArt.METADATEN)
					{
						ERVAttachment attachment = new ERVAttachment();
						Anhang metaAnhang = null;

						if (anhang.Art != AnhangArt.METADATEN)
						{
							// SendMessage sets a metadata part's ReferenzId to its document's
							// AnhangId, which is the link this lookup follows.
							metaAnhang = nachrichtendaten.Anhang.Where(anh => String.Equals(anh.ReferenzId, anhang.AnhangId)).FirstOrDefault();
							if (metaAnhang != null)
							{
								#region Meta
								Garnodex.Communication.MimeMessageEncoder.MimeReceivedItem fo = decodingData.Boundary.FindAttachmentByCid(metaAnhang.AnhangId);
								if (fo != null && fo.IsAttachment)
								{
									attachment.MetaPath = fo.AsAttachment.AttachmentFilePath;
								}
								#endregion
							}
						}

						// The enum name, for example "DOKUMENT" from AnhangArt.DOKUMENT, is the
						// same string SendMessage's switch compares against after upper-casing.
						attachment.AttachmentType = anhang.Art.ToString();

						#region Dokument
						Garnodex.Communication.MimeMessageEncoder.MimeReceivedItem fc = decodingData.Boundary.FindAttachmentByCid(anhang.AnhangId);
						// A part with no matching MIME item, or one that is not an attachment, is
						// still added, with Path and MimeType left unset.
						if (fc != null && fc.IsAttachment)
						{
							attachment.Path = fc.AsAttachment.AttachmentFilePath;
							attachment.MimeType = fc.AsAttachment.MediaType;
						}
						#endregion


						// ERVAttachments stays null when the message has no non-metadata parts.
						if (outmessage.ERVAttachments == null)
						{
							outmessage.ERVAttachments = new List<ERVAttachment>();
						}
						outmessage.ERVAttachments.Add(attachment);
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
		/// Fetches the outgoing-box message with MessageId for ERVCode and decodes its attachments
		/// into OutMessage. A reply without an Ausgang item is an error. A decoding problem is only
		/// a warning, so OutMessage can then be partly filled while Errors is empty.
		/// </summary>
		public ErvResult GetIncomingMessage(ERVMessage message)
		{
			List<DetailedMessage> errors = new List<DetailedMessage>();
			List<DetailedMessage> warnings = new List<DetailedMessage>();
			List<DetailedMessage> messages = new List<DetailedMessage>();
			ERVMessage outMessage = null;
			ICommunicationObject comObject = null;

			try
			{
				string url;
				if (IsTestServer)
				{
					url = "https://tst-erv.zensatro.at/services/AusgangPort"; //Testserver
				}
				else
				{
					url = "https://erv1.zensatro.at/services/AusgangPort"; //Produktionsserver
				}

				EndpointAddress endpointAddress = new EndpointAddress(Config.Instance.GetServiceUri(url));

				var client = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.AusgangPortTypeClient(CreateBinding(Config.Instance.Timeout).Binding, endpointAddress);
				// Assigned right after construction so the finally block releases the client even
				// when the certificate lookup or the call fails.
				comObject = client;

				var cert = Config.Instance.GetCertificate2(message);
				client.ClientCredentials.ClientCertificate.Certificate = cert;
				client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;
				client.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;

				using (new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();

					AusgangAbholen argument = new AusgangAbholen();
					argument.ERVSoftwareId = Config.Instance.ErvSoftwareId;
					argument.AusgangRequest = new AusgangRequest();
					argument.AusgangRequest.Messageid = message.MessageId;
					argument.AusgangRequest.Teilnehmer = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.Teilnehmer();
					argument.AusgangRequest.Teilnehmer.Anschriftcode = message.ERVCode;

					// Cost details are sent only for a positive UsewareCost; zero or less omits
					// the whole block.
					if (message.UsewareCost > 0)
					{
						argument.AusgangRequest.UebermittlungsstellenInfo = new UebermittlungsstellenInfo();
						argument.AusgangRequest.UebermittlungsstellenInfo.UsewareHerstellerID = Config.Instance.UsewareId;
						// With XmlSerializer, a value-type element with a Specified companion is
						// written only when that flag is true, so without it the cost would not be
						// sent.
						argument.AusgangRequest.UebermittlungsstellenInfo.UsewareKostenSpecified = true;
						argument.AusgangRequest.UebermittlungsstellenInfo.UsewareKosten = message.UsewareCost;
					}

					var res = client.AusgangAbholen(argument);
					if (res == null || res.Nachrichtendaten == null || res.Nachrichtendaten.Item == null || !(res.Nachrichtendaten.Item is Ausgang))
					{
						errors.Add(new DetailedMessage(null, "NoResultFromAusgangAbholenError", null));
					}
					else
					{
						// Must be read inside the scope, where OperationContext.Current is this
						// client's context; after the scope ends Current reverts. The as cast
						// yields null if the property is absent, and GetMessageData then reports
						// failure.
						MimeDecodingData decodingData = OperationContext.Current.IncomingMessageProperties["MimeDecodingData"] as MimeDecodingData;

						try
						{
							string decodingError;
							string decodingErrorDetail;
							if (!this.GetMessageData(res.Nachrichtendaten, message, decodingData, out decodingError, out decodingErrorDetail, out outMessage))
							{
								warnings.Add(new DetailedMessage(MessageType.Warning, null, decodingError, decodingErrorDetail));
							}
						}
						catch (Exception ex)
						{
							warnings.Add(new DetailedMessage(MessageType.Warning, null, ex.Message, ex.ToString()));
							Trace.TraceWarning(ex.ToString());
						}
					}
				}
			}
			catch (FaultException<ERVException> fEx)
			{
				if (fEx.Detail != null)
				{
					errors.Add(new DetailedMessage(fEx.Detail.faultcode, fEx.Detail.faultmessage, fEx.Detail.faultdetail));
				}
				else
				{
					errors.Add(new DetailedMessage(fEx.Code.Name, fEx.Message, fEx.ToString()));
				}
			}
			catch (Exception ex)
			{
				errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
			}
			finally
			{
				CloseAndDisposeCommunicationObject(comObject);
			}

			return new ErvResult(messages, warnings, errors, null) { OutMessage = outMessage };
		}

		/// <summary>
		/// Acknowledges the outgoing-box message with MessageId. A reply without a status is only a
		/// warning here, while the same case in GetMessageStatus counts as an error.
		/// </summary>
		public ErvResult ConfirmIncomingMessage(ERVMessage message)
		{
			List<DetailedMessage> errors = new List<DetailedMessage>();
			List<DetailedMessage> warnings = new List<DetailedMessage>();
			List<DetailedMessage> messages = new List<DetailedMessage>();
			ICommunicationObject comObject = null;

			try
			{
				string url;
				if (IsTestServer)
				{
					url = "https://tst-erv.zensatro.at/services/AusgangPort"; //Testserver
				}
				else
				{
					url = "https://erv1.zensatro.at/services/AusgangPort"; //Produktionsserver
				}

				EndpointAddress endpointAddress = new EndpointAddress(Config.Instance.GetServiceUri(url));

				var client = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.AusgangPortTypeClient(CreateBinding(Config.Instance.Timeout).Binding, endpointAddress);
				comObject = client;

				var cert = Config.Instance.GetCertificate2(message);
				client.ClientCredentials.ClientCertificate.Certificate = cert;
				client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;
				client.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;

				using (new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();

					AusgangBestaetigen argument = new AusgangBestaetigen();
					argument.ERVSoftwareId = Config.Instance.ErvSoftwareId;
					argument.Nachrichtenkennung = new Nachrichtenkennung();
					argument.Nachrichtenkennung.MessageId = message.MessageId;

					var res = client.AusgangBestaetigen(argument);
					if (res == null || res.Ausgangsstatus == null)
					{
						warnings.Add(new DetailedMessage(MessageType.Warning, null, "NoResultFromAusgangBestaetigen", null));
					}
					else
					{
						messages.Add(new DetailedMessage(MessageType.Information, "Code", res.Ausgangsstatus.Code.ToString(), null));
						// The "o" format gives an ISO 8601 round-trip timestamp that does not
						// depend on culture.
						messages.Add(new DetailedMessage(MessageType.Information, "ServerTimeStamp", res.Ausgangsstatus.Zeitpunkt.ToString("o"), null));
					}
				}
			}
			catch (FaultException<ERVException> fEx)
			{
				if (fEx.Detail != null)
				{
					errors.Add(new DetailedMessage(fEx.Detail.faultcode, fEx.Detail.faultmessage, fEx.Detail.faultdetail));
				}
				else
				{
					errors.Add(new DetailedMessage(fEx.Code.Name, fEx.Message, fEx.ToString()));
				}
			}
			catch (Exception ex)
			{
				errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
			}
			finally
			{
				CloseAndDisposeCommunicationObject(comObject);
			}

			return new ErvResult(messages, warnings, errors, null);
		}

		/// <summary>
		/// Prefixes a content id with "cid:"; for example "part1" becomes "cid:part1". The
		/// invariant culture keeps the output the same on every machine.
		/// </summary>
		private static String DecorateContentId(string contentId)
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "cid:{0}", contentId);
		}

		/// <summary>
		/// Submits a message whose MIME parts are one required payload plus each other attachment
		/// and its optional metadata file. Entries in the Anhang list are added in the same order
		/// as the streams in encodingData: payload first, then each document followed by its
		/// metadata. The service reply is not inspected, so success means only that Errors is
		/// empty, and the result carries nothing else.
		/// </summary>
		public ErvResult SendMessage(ERVMessage message)
		{
			List<DetailedMessage> errors = new List<DetailedMessage>();
			MimeEncodingData encodingData = null;
			ICommunicationObject comObject = null;

			try
			{
				string url;
				if (IsTestServer)
				{
					url = "https://tst-erv.zensatro.at/services/EingangPort"; //Testserver
				}
				else
				{
					url = "https://erv1.zensatro.at/services/EingangPort"; //Produktionsserver
				}

				EndpointAddress endpointAddress = new EndpointAddress(Config.Instance.GetServiceUri(url));

				var client = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.EingangPortTypeClient(CreateBinding(Config.Instance.Timeout).Binding, endpointAddress);
				comObject = client;

				var cert = Config.Instance.GetCertificate2(message);
				client.ClientCredentials.ClientCertificate.Certificate = cert;
				client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;
				client.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;

				using (new OperationContextScope(client.InnerChannel))
				{
					// Created inside the scope and stored in the outgoing properties next to the
					// settings; the file streams opened below are only released through
					// encodingData.Dispose in the finally block.
					encodingData = new MimeEncodingData();

					OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();
					OperationContext.Current.OutgoingMessageProperties["MimeEncodingData"] = encodingData;

					// One time value serves both as the creation time and as the submission time
					// below, so the two always match.
					DateTime current = DateTime.Now;
					EingangEinbringen argument = new EingangEinbringen();
					argument.ERVSoftwareId = Config.Instance.ErvSoftwareId;
					argument.Nachrichtendaten = new Nachrichtendaten();
					argument.Nachrichtendaten.MessageId = message.MessageId;
					argument.Nachrichtendaten.Erstellzeitpunkt = current;
					argument.Nachrichtendaten.Teilnehmer = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.Teilnehmer();
					argument.Nachrichtendaten.Teilnehmer.Anschriftcode = message.ERVCode;

					argument.Nachrichtendaten.UebermittlungsstellenInfo = new UebermittlungsstellenInfo();
					argument.Nachrichtendaten.Justizanwendung = new Anwendungskennung();
					argument.Nachrichtendaten.Justizanwendung.Kennung = message.Anwendungskennung;

					// Same optional cost block as in GetIncomingMessage, including the Specified
					// flag.
					if (message.UsewareCost > 0)
					{
						argument.Nachrichtendaten.UebermittlungsstellenInfo = new UebermittlungsstellenInfo();
						argument.Nachrichtendaten.UebermittlungsstellenInfo.UsewareHerstellerID = Config.Instance.UsewareId;
						argument.Nachrichtendaten.UebermittlungsstellenInfo.UsewareKostenSpecified = true;
						argument.Nachrichtendaten.UebermittlungsstellenInfo.UsewareKosten = message.UsewareCost;
					}

					// Direct delivery to another participant is requested only when a receiver
					// code is given.
					if (!String.IsNullOrEmpty(message.TldzReceiverCode))
					{
						argument.Nachrichtendaten.DirektZustellung = new DirektZustellung();
						argument.Nachrichtendaten.DirektZustellung.Teilnehmer = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.Teilnehmer();
						argument.Nachrichtendaten.DirektZustellung.Teilnehmer.Anschriftcode = message.TldzReceiverCode;
					}

					List<Anhang> anhaenge = new List<Anhang>();

					// Only the first attachment typed PAYLOAD, in any letter case, is used;
					// further PAYLOAD entries are skipped by the loop below and not sent. A null
					// AttachmentType throws here and ends up as an error.
					var payload = message.ERVAttachments.FirstOrDefault(a => a.AttachmentType.ToUpperInvariant() == "PAYLOAD");
					if (payload == null)
					{
						// A missing payload aborts the send before any request goes out; the
						// exception is recorded as an error with a null code.
						throw new NullReferenceException("No Paylod found");
					}
					MimeAttachmentOutgoing mainPartItem = new MimeAttachmentOutgoing();
					mainPartItem.AttachmentStream = new System.IO.FileStream(payload.Path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
					encodingData.Attachments.Add(mainPartItem);

					Anhang payloadAnhang = new Anhang();
					payloadAnhang.Art = AnhangArt.PAYLOAD;
					// The Anhang entry points at its MIME part through the decorated content id of
					// that part.
					payloadAnhang.AnhangId = DecorateContentId(mainPartItem.ContentId);
					anhaenge.Add(payloadAnhang);


					foreach (var attachment in message.ERVAttachments)
					{
						if (attachment.AttachmentType.ToUpperInvariant() != "PAYLOAD")
						{
							MimeAttachmentOutgoing metadata = null;
							Anhang metadataAnhang = null;

							// Metadata is opened only when MetaPath has text; whitespace counts as
							// none.
							if (!String.IsNullOrWhiteSpace(attachment.MetaPath))
							{
								metadata = new MimeAttachmentOutgoing();
								metadata.AttachmentStream = new System.IO.FileStream(attachment.MetaPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
							}

							mainPartItem = new MimeAttachmentOutgoing();
							mainPartItem.AttachmentStream = new System.IO.FileStream(attachment.Path, System.IO.FileMode.Open, System.IO.FileAccess.Read);


							payloadAnhang = new Anhang();
							payloadAnhang.AnhangId = DecorateContentId(mainPartItem.ContentId);
							// A type matching none of the cases leaves Art as the Anhang object
							// was constructed, while the part is still sent.
							switch (attachment.AttachmentType.ToUpperInvariant())
							{
								case "DOKUMENT":
									payloadAnhang.Art = AnhangArt.DOKUMENT;
									// Only documents get an explicit PDF media type; the other
									// types keep the default of MimeAttachmentOutgoing.
									mainPartItem.MediaType = "application/pdf";
									break;
								case "XMLDOKUMENT":
									payloadAnhang.Art = AnhangArt.XMLDOKUMENT;
									break;
								case "ARCHIVREFERENZ":
									payloadAnhang.Art = AnhangArt.ARCHIVREFERENZ;
									break;
								case "ZUSATZINFO":
									payloadAnhang.Art = AnhangArt.ZUSATZINFO;
									break;
							}
							anhaenge.Add(payloadAnhang);
							encodingData.Attachments.Add(mainPartItem);


							// The document and its metadata reference each other: metadata
							// ReferenzId names the document, and the document ReferenzId names the
							// metadata. GetMessageData relies on the metadata-to-document
							// direction.
							if (metadata != null)
							{
								metadataAnhang = new Anhang();
								metadataAnhang.AnhangId = DecorateContentId(metadata.ContentId);
								metadataAnhang.ReferenzId = payloadAnhang.AnhangId;
								metadataAnhang.Art = AnhangArt.METADATEN;
								anhaenge.Add(metadataAnhang);

								payloadAnhang.ReferenzId = metadataAnhang.AnhangId;
								encodingData.Attachments.Add(metadata);
							}
						}
					}

					Eingang eingang = new Eingang();
					// An Eingang item marks this data as a submission, in contrast to the Ausgang
					// and Ergebnis items checked on fetched data.
					argument.Nachrichtendaten.Item = eingang;

					eingang.Einbringungszeitpunkt = current;
					eingang.EinbringungszeitpunktSpecified = true;

					argument.Nachrichtendaten.Anhang = anhaenge.ToArray();

					var res = client.EingangEinbringen(argument);
				}
			}
			catch (FaultException<ERVException> fEx)
			{
				if (fEx.Detail != null)
				{
					errors.Add(new DetailedMessage(fEx.Detail.faultcode, fEx.Detail.faultmessage, fEx.Detail.faultdetail));
				}
				else
				{
					errors.Add(new DetailedMessage(fEx.Code.Name, fEx.Message, fEx.ToString()));
				}
			}
			catch (Exception ex)
			{
				errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
			}
			finally
			{
				CloseAndDisposeCommunicationObject(comObject);
				// encodingData is still null when the failure happened before the scope was
				// entered.
				if (encodingData != null)
				{
					encodingData.Dispose();
				}
			}

			return new ErvResult(null, null, errors, null);
		}

		/// <summary>
		/// Queries the processing status of a submitted message by MessageId and reports its code
		/// and server timestamp; a reply without a status is recorded as an error.
		/// </summary>
		public ErvResult GetMessageStatus(ERVMessage message)
		{
			List<DetailedMessage> errors = new List<DetailedMessage>();
			List<DetailedMessage> messages = new List<DetailedMessage>();
			ICommunicationObject comObject = null;

			try
			{
				string url;
				if (IsTestServer)
				{
					url = "https://tst-erv.zensatro.at/services/EingangPort"; //Testserver
				}
				else
				{
					url = "https://erv1.zensatro.at/services/EingangPort"; //Produktionsserver
				}

				EndpointAddress endpointAddress = new EndpointAddress(Config.Instance.GetServiceUri(url));

				var client = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.EingangPortTypeClient(CreateBinding(Config.Instance.Timeout).Binding, endpointAddress);
				comObject = client;

				var cert = Config.Instance.GetCertificate2(message);
				client.ClientCredentials.ClientCertificate.Certificate = cert;
				client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;
				client.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;

				using (new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();

					StatusAbfragen argument = new StatusAbfragen();
					argument.ERVSoftwareId = Config.Instance.ErvSoftwareId;
					argument.Nachrichtenkennung = new Nachrichtenkennung();
					argument.Nachrichtenkennung.MessageId = message.MessageId;

					var res = client.StatusAbfragen(argument);
					if (res == null || res.Eingangsstatus == null)
					{
						errors.Add(new DetailedMessage(null, "NoResultFromStatusAbfragenError", null));
					}
					else
					{
						messages.Add(new DetailedMessage(MessageType.Information, "Code", res.Eingangsstatus.Code.ToString(), null));
						messages.Add(new DetailedMessage(MessageType.Information, "ServerTimeStamp", res.Eingangsstatus.Zeitpunkt.ToString("o"), null));
					}
				}
			}
			catch (FaultException<ERVException> fEx)
			{
				if (fEx.Detail != null)
				{
					errors.Add(new DetailedMessage(fEx.Detail.faultcode, fEx.Detail.faultmessage, fEx.Detail.faultdetail));
				}
				else
				{
					errors.Add(new DetailedMessage(fEx.Code.Name, fEx.Message, fEx.ToString()));
				}
			}
			catch (Exception ex)
			{
				errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
			}
			finally
			{
				CloseAndDisposeCommunicationObject(comObject);
			}

			return new ErvResult(messages, null, errors, null);
		}

		/// <summary>
		/// Fetches the processing result of a submitted message. The Ergebnisart name is always
		/// reported as a message code. Attachments are decoded into OutMessage only when the result
		/// type is not FEHLER, so for FEHLER OutMessage stays null.
		/// </summary>
		public ErvResult ProcessMessageResult(ERVMessage message)
		{
			List<DetailedMessage> errors = new List<DetailedMessage>();
			List<DetailedMessage> warnings = new List<DetailedMessage>();
			List<DetailedMessage> messages = new List<DetailedMessage>();
			ERVMessage outMessage = null;
			ICommunicationObject comObject = null;

			try
			{
				string url;
				if (IsTestServer)
				{
					url = "https://tst-erv.zensatro.at/services/EingangPort"; //Testserver
				}
				else
				{
					url = "https://erv1.zensatro.at/services/EingangPort"; //Produktionsserver
				}

				EndpointAddress endpointAddress = new EndpointAddress(Config.Instance.GetServiceUri(url));

				var client = new Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.EingangPortTypeClient(CreateBinding(Config.Instance.Timeout).Binding, endpointAddress);
				comObject = client;

				var cert = Config.Instance.GetCertificate2(message);
				client.ClientCredentials.ClientCertificate.Certificate = cert;
				client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;
				client.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;

				using (new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();

					ErgebnisAbholen argument = new ErgebnisAbholen();
					argument.ERVSoftwareId = Config.Instance.ErvSoftwareId;
					argument.Nachrichtenkennung = new Nachrichtenkennung();
					argument.Nachrichtenkennung.MessageId = message.MessageId;

					var res = client.ErgebnisAbholen(argument);
					// Anything other than an Ergebnis item, including a null reply, is reported as
					// an error and nothing is decoded.
					if (res == null || res.Nachrichtendaten == null || res.Nachrichtendaten.Item == null || !(res.Nachrichtendaten.Item is Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.Ergebnis))
					{
						errors.Add(new DetailedMessage(null, "NoResultFromProcessMessageResultError", null));
					}
					else
					{
						var erg = res.Nachrichtendaten.Item as Garnodex.Services.ERV.External.RENROTRO.ErvService.V1.Ergebnis;
						messages.Add(new DetailedMessage(erg.Ergebnisart.ToString(), null, null));

						if (erg.Ergebnisart != ErgebnisErgebnisart.FEHLER)
						{
							// Read inside the scope for the same reason as in GetIncomingMessage.
							MimeDecodingData decodingData = OperationContext.Current.IncomingMessageProperties["MimeDecodingData"] as MimeDecodingData;

							try
							{
								string decodingError;
								string decodingErrorDetail;
								if (!this.GetMessageData(res.Nachrichtendaten, message, decodingData, out decodingError, out decodingErrorDetail, out outMessage))
								{
									warnings.Add(new DetailedMessage(MessageType.Warning, null, decodingError, decodingErrorDetail));
								}
							}
							catch (Exception ex)
							{
								warnings.Add(new DetailedMessage(MessageType.Warning, null, ex.Message, ex.ToString()));
								Trace.TraceWarning(ex.ToString());
							}
						}
					}
				}
			}
			catch (FaultException<ERVException> fEx)
			{
				if (fEx.Detail != null)
				{
					errors.Add(new DetailedMessage(fEx.Detail.faultcode, fEx.Detail.faultmessage, fEx.Detail.faultdetail));
				}
				else
				{
					errors.Add(new DetailedMessage(fEx.Code.Name, fEx.Message, fEx.ToString()));
				}
			}
			catch (Exception ex)
			{
				errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
			}
			finally
			{
				CloseAndDisposeCommunicationObject(comObject);
			}

			return new ErvResult(messages, warnings, errors, null) { OutMessage = outMessage };
		}

		/// <summary>
		/// Matches the codes copied from service fault details into result.Errors; errors recorded
		/// from other exceptions have a null code and never match. A result without errors returns
		/// false at once, and result itself must not be null.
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
					// Either of two service codes counts as this kind.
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

			// Any kind not listed in the switch yields false.
			return false;
		}
	}
}
