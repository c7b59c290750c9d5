/*
 * Connects the application's electronic legal filing (ERV) interface to two SOAP 1.2 endpoints
 * through WCF clients. A uvst port handles user info, certificate registration and the list of
 * unfetched transactions, and a message port sends, fetches, confirms and tracks filings. An HTTP
 * box client moves large attachments and is used only when a message carries such a container.
 * SetActiveCode must succeed before anything else, because every remote operation checks
 * IsConfigured and loads the active code's certificate again. Each call builds a fresh client and
 * stores encoder settings in the OperationContext. It reads decoded MIME parts back from that
 * context, closes the client in finally and reports problems as an ErvResult instead of throwing.
 */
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
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.ERV.External.RENROTRO.ErvService.V2;
using ItemChoiceType = Garnodex.Services.ERV.External.RENROTRO.ErvService.V2.ItemChoiceType;
using Zustellqualitaet = Garnodex.Services.ERV.External.RENROTRO.ErvService.V2.Zustellqualitaet;
using State = Garnodex.ERV.Models.State;
using Garnodex.Services.ERV.RENROTRO.Resources;
using Garnodex.Services.ERVBox.Zensatro;
using Garnodex.Services.External.RENROTRO;
using Garnodex.Services.External.RENROTRO.Responses.uvst.V2;
using Garnodex.Services.External.RENROTRO.V2;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace Garnodex.Services.ERV.RENROTRO
{
	/// <summary>
	/// Service für den elektronischen Rechtsverkehr für die Firma Zensatro.
	/// </summary>
	public class ErvRenrotroServiceV2 : IErvService
	{
		#region E X C E P T I O N

		/// <summary>
		/// Turns a reply item into an exception. A FehlerTyp item becomes an ERV3Exception, whose
		/// code and detail message HandleException later copies. A null item becomes a
		/// NullReferenceException, and because callers pass response?.Item this also covers a
		/// missing response. Any other item returns normally, so callers still cast the item
		/// themselves after this check.
		/// </summary>
		private static void ThrowIfFehler(object item)
		{
			if (item is FehlerTyp fehlerTyp)
			{
				throw new ERV3Exception(fehlerTyp);
			}

			if (item == null)
			{
				throw new NullReferenceException("No Response from ERV-Service");
			}
		}

		#endregion

		/// <summary>
		/// Die Art, ein Zertifikat zu verwalten.
		/// </summary>
		private enum ManageCertificateAction
		{
			/// <summary>
			/// Zertifikat für die ERV-Kennung der Liste hinzufügen.
			/// </summary>
			Upload,

			/// <summary>
			/// Das aktuelle Zertifikat durch das neue Zertifikat ersetzen.
			/// </summary>
			Change,

			/// <summary>
			/// Zertifikat in der Liste der ERV-Kennungen löschen.
			/// </summary>
			Remove
		}

		#region F I E L D S

		/// <summary>
		/// Einstellungen des ERV-Services.
		/// </summary>
		private IErvServiceInfo _Info;

		/// <summary>
		/// Die aktuelle ERV-Kennung.
		/// </summary>
		private ErvCodeData _ErvCodeData;

		/// <summary>
		/// Flag, das ausdrückt, ob der Client konfiguriert wurde
		/// bzw. alle notwendigen Schritte für eine Verbindung durchgeführt werden konnten.
		/// </summary>
		private bool _IsConfigured;

		/// <summary>
		///  Version der Software, für die der Client verwendet wird
		/// </summary>
		private Version _Version;

		#endregion

		#region C O N S T R U C T O R S

		/// <summary>
		/// Initialisiert die Klasse mit den Einstellungen, die für die Verwendung
		/// notwendig sind.
		/// </summary>
		/// <param name="info">Einstellungen des ERV-Services.</param>
		public ErvRenrotroServiceV2(IErvServiceInfo info)
		{
			// Only the settings are stored here. No code is active yet, so IsConfigured stays
			// false and every operation that checks it returns the not-configured result until
			// SetActiveCode succeeds.
			_Info = info;

			// Both temp folders sit under the application temp directory. GetSettings creates them
			// again when missing, so they can be deleted between calls without breaking later
			// requests.
			if (!Directory.Exists(_ErvAttachmentTempPath))
			{
				Directory.CreateDirectory(_ErvAttachmentTempPath);
			}

			if (!Directory.Exists(_ErvTempPath))
			{
				Directory.CreateDirectory(_ErvTempPath);
			}
		}

		#endregion

		#region P R O P E R T I E S

		/// <summary>
		/// Fragt die Einstellungen für den Service ab.
		/// </summary>
		/// <value>
		/// Die Einstellungen.
		/// </value>
		public IErvServiceInfo Info
		{
			get
			{
				return this._Info;
			}
		}

		/// <summary>
		/// Die gesetzte ERV-Kennung.
		/// </summary>
		/// <value>
		/// Die ERV-Kennung.
		/// </value>
		protected ErvCodeData ErvCodeData
		{
			get
			{
				return _ErvCodeData;
			}
		}

		/// <summary>
		/// Fragt die Id der aktuell gesetzten ERV-Kennung ab.
		/// </summary>
		/// <value>
		/// Die Id.
		/// </value>
		public Guid ActiveCode
		{
			get
			{
				// Guid.Empty means SetActiveCode has not created any code data yet.
				return ErvCodeData == null ? Guid.Empty : ErvCodeData.Id;
			}
		}

		/// <summary>
		/// Fragt ab, ob die Verbindung generell konfiguriert wurde und
		/// verwendet werden kann.
		/// </summary>
		/// <value>
		/// Ist <c>true</c>, so kann der Service zum Senden und Empfangen von Schriftsätzen verwendet werden.
		/// </value>
		protected bool IsConfigured
		{
			get
			{
				return _IsConfigured;
			}
		}

		/// <summary>
		/// Setzt die aktive ERV-Kennung und prüft, ob deren Zertifikat verwendet werden kann.
		/// </summary>
		/// <param name="id">Die Id der ERV-Kennung.</param>
		/// <returns>Das Ergebnis.</returns>
		public ErvResult SetActiveCode(Guid id)
		{
			try
			{
				// Cleared first so that a failed switch never leaves the service marked usable. If
				// the ErvCodeData constructor throws, _ErvCodeData still holds the previous code,
				// but IsConfigured is false.
				_IsConfigured = false;
				_ErvCodeData = new ErvCodeData(id);

				// The certificate is discarded here, and only the result decides readiness. Every
				// remote operation later loads the certificate again through GetX509Certificate.
				var result = _ErvCodeData.GetX509Certificate(out var certificate);
				_IsConfigured = !result.HasErrors;

				return result;
			}
			catch (Exception ex)
			{
				LxApp.TraceException(ex);

				// The exception is not rethrown. The caller gets an ErvResult with one error
				// holding the exception message and its full text.
				var errors = new List<DetailedMessage>();
				errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));

				return new ErvResult(null, null, errors);
			}
		}

		/// <summary>
		/// Fragt ab, ob die aktuelle ERV-Kennung für den Testserver gilt.
		/// </summary>
		/// <value>
		/// Ist <c>true</c>, wenn der Testserver verwendet wird.
		/// </value>
		public bool IsTestServer
		{
			get
			{
				// Returns false when no code is active.
				return ErvCodeData == null ? false : ErvCodeData.IsTestServer;
			}
		}

		/// <summary>
		/// Liefert den lokalen ERV Temp-Pfad.
		/// </summary>
		/// <value>
		/// Der Pfad.
		/// </value>
		private string _ErvTempPath
		{
			get
			{
				// Same folder that GetSettings uses as TempDirectory for the MIME encoder.
				return Path.Combine(LxApp.Instance.TempDir, "ervtemp");
			}
		}

		/// <summary>
		/// Liefert den lokalen ERV Attachment Temp-Pfad.
		/// </summary>
		/// <value>
		/// Der Pfad.
		/// </value>
		private string _ErvAttachmentTempPath
		{
			get
			{
				return Path.Combine(LxApp.Instance.TempDir, "ervatt");
			}
		}

		#endregion

		#region H E L P E R

		/// <summary>
		/// Erzeugt die Einstellungen für den MIME-Encoder.
		/// </summary>
		private MimeMessageEncoderSettings GetSettings()
		{
			// Each call builds a new settings object. Callers store it in the outgoing message
			// properties under "MimeMessageEncoderSettings", where the encoder reads it, and
			// GenerateERVBoxAttachments and GetAttachmentsFromERVBox read its AttachmentsDirectory
			// back from the same place.
			var result = new MimeMessageEncoderSettings
			{
				MessageType = MimeMessageType.Soap12,
				TempDirectory = Path.Combine(LxApp.Instance.TempDir, "ervtemp"),
				AttachmentsDirectory = Path.Combine(LxApp.Instance.TempDir, "ervatt")
			};

			// The folders are recreated on every call, so a temp directory cleaned up while the
			// program runs does not break the next request.
			if (!string.IsNullOrEmpty(result.TempDirectory) && !Directory.Exists(result.TempDirectory))
			{
				Directory.CreateDirectory(result.TempDirectory);
			}

			if (!string.IsNullOrEmpty(result.AttachmentsDirectory) && !Directory.Exists(result.AttachmentsDirectory))
			{
				Directory.CreateDirectory(result.AttachmentsDirectory);
			}

			// Message logging is switched on by an application setting. Without it, both log file
			// paths stay unset on the settings object.
			if (LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.CommunicationLogActiveId))
			{
				string logPath = LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.CommunicationLogDirId);
				// A blank configured log folder falls back to an ervlogs folder under the temp
				// directory.
				if (string.IsNullOrWhiteSpace(logPath))
				{
					logPath = Path.Combine(LxApp.Instance.TempDir, "ervlogs");
				}

				if (!Directory.Exists(logPath))
				{
					Directory.CreateDirectory(logPath);
				}

				// Zeitstempel aus dem EVR Servics verwenden, damit pro Anfrage immer die gleichen Werte für die 
				// OutgoingMessageLogFilePath und die IncomingMessageLogFilePath verwendet werden.
				DateTime now = ErvServiceManager.Instance.UniqueTimeStamp;
				// Both file names share one time stamp formatted as yyyyMMdd_HHmmss_fff and differ
				// only by the _out or _inc suffix, so the log of a request and the log of its
				// response can be paired by name.
				result.OutgoingMessageLogFilePath = Path.Combine(logPath, string.Format("{0:yyyyMMdd_HHmmss_fff}_out.log", now));
				result.IncomingMessageLogFilePath = Path.Combine(logPath, string.Format("{0:yyyyMMdd_HHmmss_fff}_inc.log", now));
			}

			return result;
		}

		/// <summary>
		/// Erzeugt ein Result-Objekt mit einer einzelnen Fehlermeldung.
		/// </summary>
		/// <param name="code">Der Fehlercode.</param>
		/// <param name="message">Die Fehlermeldung.</param>
		/// <param name="detail">Die Details des Fehlers (StackTrace).</param>
		/// <returns>Das Result-Objekt.</returns>
		private static ErvResult GetSingleErrorResult(string code, string message, string detail)
		{
			// Only the error list is filled; the first two arguments of ErvResult stay null, and
			// HasErrors of the result is then expected to report the single error.
			var errors = new List<DetailedMessage>();
			errors.Add(new DetailedMessage(code, message, detail));

			return new ErvResult(null, null, errors);
		}

		#endregion

		#region M E S S A G E   E X C H A N G E   M A N A G E R

		/// <summary>
		/// Ermittelt das Result wenn der Versand nicht konfiguriert ist.
		/// </summary>
		/// <returns>Das Result-Objekt.</returns>
		private static ErvResult GetNotConfiguredResult()
		{
			return GetSingleErrorResult(null, ErvRenrotroRes.NotConfiguredErrorMessage, null);
		}

		/// <summary>
		/// Ermittelt das Result wenn eine Aktion nicht für ERV-Subkennungen ausgeführt werden kann.
		/// </summary>
		/// <returns>Das Result-Objekt.</returns>
		private static ErvResult GetNotSupportedForSubCodeResult()
		{
			return GetSingleErrorResult(null, ErvRenrotroRes.NotSupportedForSubCodesErrorMessage, null);
		}

		/// <summary>
		/// Setzt die, für den MessageExchangeManager notwendigen Softwareinformationen,
		/// </summary>
		/// <param name="info">Die Information, in die die Werte abgefüllt werden sollen.</param>
		public static void SetSoftwareInfo(UvstInfo info)
		{
			// Fills the three software fields of a uvst request from the running application and
			// the software id setting. GetUserInfo, ManageCertificate and GetIncomingMessageIds
			// call it after assigning request.UvstInfo, so info must already exist.
			info.SoftwareName = LxApp.Instance.SoftwareName;
			info.SoftwareVersion = LxApp.Instance.SoftwareVersion;
			info.SoftwareHerstellerId = LxApp.Instance.Settings.GetValue<string>(Constants.RenrotroErvSoftwareIdSid);
		}

		/// <summary>
		/// Überprüft die Verbindung zum ERV-Server.
		/// </summary>
		/// <returns>Falls false, kann mittels LastError des Ergebnisobject die Verbindung überprüft werden.</returns>
		public ErvResult TestLogin()
		{
			// The login test is a real round trip: counting the inbox needs the certificate, the
			// message port and the authentication token, so its result reflects all three. The
			// count itself is discarded.
			if (!IsConfigured)
			{
				return GetNotConfiguredResult();
			}

			return GetIncomingMessageCount(out var count);
		}

		/// <summary>
		/// Schließt das CommunicationObject und der/die Channel, wenn
		/// das CommunicationObject noch nicht bereits abgestürzt ist (State Faulted).
		/// </summary>
		/// <param name="communicationObject">Das CommunicationObject.</param>
		private static void CloseAndDisposeCommunicationObject(ICommunicationObject communicationObject)
		{
			// A null object means the client was never created because the try block failed
			// earlier, so there is nothing to release.
			if (communicationObject == null)
			{
				return;
			}

			try
			{
				// Close on a faulted channel throws, so a faulted object is aborted instead. The
				// finally block still disposes the object if Close itself throws.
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
		/// Holt die Benutzerinformationen vom Server.
		/// </summary>
		/// <param name="useCert">Falls true, wird das Client-Zertifikat für die Verbindung verwendet, ansonsten
		/// das in der DB liegende Passwort.</param>
		/// <param name="userInfo">Die Benutzerinformation.</param>
		/// <returns>Das Ergebnis.</returns>
		public ErvResult GetUserInfo(bool useCert, out IErvUserInfo userInfo)
		{
			// userInfo stays null on every early return and on failure. It is set only after a
			// response has been read.
			userInfo = null;

			if (!IsConfigured)
			{
				return GetNotConfiguredResult();
			}

			var errors = new List<DetailedMessage>();

			ICommunicationObject obj = null;

			try
			{
				string uri;

				// The uvst port has separate test and production URIs, both read from application
				// settings according to the active code.
				if (ErvCodeData.IsTestServer)
				{
					uri = LxApp.Instance.Settings.GetValue<string>(Constants.SwsPortUriTestSid);
				}
				else
				{
					uri = LxApp.Instance.Settings.GetValue<string>(Constants.SwsPortUriSid);
				}

				var endpointAddress = new EndpointAddress(uri);

				var binding = ErvRenrotroBinding.Create(MessageVersion.Soap12);
				// The TLS client certificate is demanded only for the certificate login. The
				// password login uses a binding without it.
				binding.Https.RequireClientCertificate = useCert;

				// obj is set right after creation so that the finally block closes the client on
				// every later exit, including the early return for sub codes below.
				var client = new uvstPortClient(binding.Binding, endpointAddress);
				obj = client;

				// Request bauen...
				var request = new UvstAnfrageDaten();
				request.Login = new Login();
				request.Login.Username = ErvCodeData.Username;

				if (useCert)
				{
					// Wenn es einen Parent gibt, dann handelt es sich um eine Subkennung, welche
					// keine GetUserInfo-Abfrage mit Client-Zertifikat unterstützt.
					if (ErvCodeData.ParentCodeData != null)
					{
						// Returning from inside try still runs finally, so the already created
						// client is closed.
						return GetNotSupportedForSubCodeResult();
					}

					// Verwendung des Zertifikats durch den Client-Kontext...
					ErvCodeData.GetX509Certificate(out var certificate);
					// The result of GetX509Certificate is ignored here, because SetActiveCode
					// already required it to succeed before IsConfigured turned true.
					client.ClientCredentials.ClientCertificate.Certificate = certificate;
				}
				else
				{
					// Ohne Verwendung des Zertifikats => Passwort verwenden...
					var passwordHash = string.Empty;

					// Without a stored password, the Password field is sent as an empty string.
					// Otherwise it carries the MD5 hash of the password's UTF-8 bytes, written as
					// a hex string.
					if (!string.IsNullOrEmpty(ErvCodeData.Password))
					{
						passwordHash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(ErvCodeData.Password)).ToHexString();
					}

					request.Login.Password = passwordHash;
				}

				request.UvstInfo = new Garnodex.Services.External.RENROTRO.V2.UvstInfo();
				request.AbfrageZeitpunkt = DateTime.Now;
				request.AnfrageArt = new Garnodex.Services.External.RENROTRO.V2.AnfrageArt
				{
					Methode = "UVST_USERID"
				};
				SetSoftwareInfo(request.UvstInfo);

				// Senden...
				using (new OperationContextScope(client.InnerChannel))
				{
					// Inside the OperationContextScope, the properties apply to calls made on this
					// channel while the scope is open. GetSettings is called per request, so each
					// request gets its own log file names.
					var mimeMessageEncoderSettings = GetSettings();
					OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = mimeMessageEncoderSettings;

					// Ausführen...
					var response = client.getTeilnehmerInfo(request);

					if (response == null)
					{
						errors.Add(new DetailedMessage(null, ErvRenrotroRes.NoResultFromGetTeilnehmerInfoErrorMessage, null));
					}
					else
					{
						// The reply item is read as TeilnehmerInfo. Its role rA or rDA sets the
						// isAnwalt flag of the returned user info.
						var ergebnis = response.ErgebnisArt.Item as TeilnehmerInfo;

						bool isAnwalt = (ergebnis.TeilnehmerRolle == TeilnehmerRolleTyp.rA) || (ergebnis.TeilnehmerRolle == TeilnehmerRolleTyp.rDA);

						// Selbe ERV-ID gefunden, welche im Einstellungsmenü eingestellt wurde
						if (!string.IsNullOrEmpty(ergebnis.TeilnehmerKennung)
								&& !string.Equals(ergebnis.TeilnehmerKennung, ErvCodeData.Username))
						{
							// A differing participant code is reported as an error, but userInfo
							// is still filled below, so callers see both the info and the
							// mismatch. An empty returned code skips the check, and the comparison
							// is ordinal and case-sensitive.
							errors.Add(new DetailedMessage(null, string.Format(ErvRenrotroRes.ConfiguredCodeAndSystemCodeDontMatchErrorP2, ErvCodeData.Username, ergebnis.TeilnehmerKennung), null));
						}

						userInfo = new RenrotroUserInfo(ergebnis.TeilnehmerId, isAnwalt);
					}
				}
			}
			catch (FaultException<UvstFault> ex)
			{
				// FaultException<UvstFault> is caught before the general handler because it
				// carries the service's own fault code, message and detail. Without a detail, the
				// SOAP fault code name and the exception text are used.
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
				// WCF, Client-CommunicationObjects (für die ERV-Client-Objekte) in keinem "Faulted State"
				// benötigen ein Close für den finalen Dispose. Diese Wrapper/Extensions prüfen den State
				// des CommunicationObjects und rufen die entsprechende Methode (Close / Abort). um Exceptions
				// im Dispose zu verhindern.
				CloseAndDisposeCommunicationObject(obj);
			}

			// An empty error list means success. This is how every path that reaches this line
			// reports its outcome.
			return new ErvResult(null, null, errors);
		}

		/// <summary>
		/// Manage a certificate via the ERV-Service.
		/// </summary>
		/// <param name="action">Which action will be done.</param>
		/// <param name="newCertificate">The new certificate, if the action is not <c>Remove</c>.</param>
		/// <returns>The result object.</returns>
		private ErvResult ManageCertificate(ManageCertificateAction action, X509Certificate2 newCertificate)
		{
			// Wenn es einen Parent gibt, dann handelt es sich um eine Subkennung, welche
			// keine ManageCertificate-Abfrage mit Client-Zertifikat unterstützt.
			if (ErvCodeData.ParentCodeData != null)
			{
				// Sub codes are refused before any client is built, so nothing needs closing on
				// this path. This method has no IsConfigured check of its own; its callers check
				// it, and ErvCodeData must already be set.
				return GetNotSupportedForSubCodeResult();
			}

			var errors = new List<DetailedMessage>();

			MimeEncodingData mimeEncodingData = null;

			ICommunicationObject obj = null;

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

				var binding = ErvRenrotroBinding.Create(MessageVersion.Soap12);
				// Change and Remove authenticate with the certificate currently held by the code.
				// Upload logs in with the password hash and no TLS client certificate.
				bool useExistingCert = (action == ManageCertificateAction.Change) || (action == ManageCertificateAction.Remove);

				binding.Https.RequireClientCertificate = useExistingCert;

				var client = new uvstPortClient(binding.Binding, endpointAddress);
				obj = client;

				// Request bauen...
				var request = new UvstAnfrageDaten();
				request.Login = new Login();
				request.Login.Username = ErvCodeData.Username;

				if (useExistingCert)
				{
					// Verwendung des Zertifikats durch den Client-Kontext...
					ErvCodeData.GetX509Certificate(out var certificate);
					client.ClientCredentials.ClientCertificate.Certificate = certificate;
				}
				else
				{
					// Ohne Verwendung des Zertifikats => Passwort verwenden...
					var passwordHash = string.Empty;

					if (!string.IsNullOrEmpty(ErvCodeData.Password))
					{
						passwordHash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(ErvCodeData.Password)).ToHexString();
					}

					request.Login.Password = passwordHash;
				}

				request.UvstInfo = new UvstInfo();
				request.AbfrageZeitpunkt = DateTime.Now;
				request.AnfrageArt = new AnfrageArt
				{
					Methode = "UVST_CRT"
				};

				mimeEncodingData = new MimeEncodingData();

				var mimeAttachment = new MimeAttachmentOutgoing();
				mimeAttachment.ContentEncoding = ContentEncoding.Base64;
				// Export with X509ContentType.Cert produces only the public certificate in DER
				// form, without the private key. It is sent as a base64 MIME part.
				mimeAttachment.AttachmentStream = new MemoryStream(newCertificate.Export(X509ContentType.Cert));

				mimeEncodingData.Attachments.Add(mimeAttachment);

				var mc = new ManageCertificate();

				request.AnfrageArt.Item = mc;

				switch (action)
				{
					case ManageCertificateAction.Upload:
						mc.action = ActionTyp.STORE;
						break;
					case ManageCertificateAction.Change:
						mc.action = ActionTyp.RENEW;
						break;
					case ManageCertificateAction.Remove:
						mc.action = ActionTyp.DELETE;
						break;
				}

				// The SOAP body refers to the MIME part by its content id: FileStream carries the
				// UTF-8 bytes of mimeAttachment.ContentId, not the certificate itself.
				mc.FileStream = Encoding.UTF8.GetBytes(mimeAttachment.ContentId);

				SetSoftwareInfo(request.UvstInfo);

				// Senden...
				using (new OperationContextScope(client.InnerChannel))
				{
					var mimeMessageEncoderSettings = GetSettings();
					OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = mimeMessageEncoderSettings;
					// MimeEncodingData must be in the outgoing properties before the call, so that
					// the encoder writes the certificate part into the multipart message.
					OperationContext.Current.OutgoingMessageProperties["MimeEncodingData"] = mimeEncodingData;

					// Ausführen...
					client.manageCertificate(request);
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
				// WCF, Client-CommunicationObjects (für die ERV-Client-Objekte) in keinem "Faulted State"
				// benötigen ein Close für den finalen Dispose. Diese Wrapper/Extensions prüfen den State
				// des CommunicationObjects und rufen die entsprechende Methode (Close / Abort). um Exceptions
				// im Dispose zu verhindern.
				CloseAndDisposeCommunicationObject(obj);

				// The encoding data, which holds the certificate's memory stream, is disposed only
				// after the client has been closed.
				if (mimeEncodingData != null)
				{
					mimeEncodingData.Dispose();
				}
			}

			// The reply body is not inspected. Success means that no fault and no exception
			// occurred.
			return new ErvResult(null, null, errors);
		}

		/// <summary>
		/// Neues Zertifikat registrieren.
		/// </summary>
		/// <returns>Ergebnis der Registrierung.</returns>
		public ErvResult UploadCertificate()
		{
			if (!IsConfigured)
			{
				return GetNotConfiguredResult();
			}

			// The certificate sent for registration is the one the active code already holds. The
			// upload logs in with the password because ManageCertificate uses no client
			// certificate for Upload.
			ErvCodeData.GetX509Certificate(out var certificate);
			return ManageCertificate(ManageCertificateAction.Upload, certificate);
		}

		/// <summary>
		/// Altes Zertifikat durch neues Zertifikat ersetzen.
		/// </summary>
		/// <param name="newCertificate">Neue Zertifikat.</param>
		/// <param name="password">Passwort des neuen Zertifikates.</param>
		/// <returns>Ergebnis der Registrierung.</returns>
		public ErvResult ChangeCertificate(byte[] newCertificate, string password)
		{
			if (!IsConfigured)
			{
				return GetNotConfiguredResult();
			}

			return new ErvResult(null, null, null);
		}

		/// <summary>
		/// Zertifikat löschen.
		/// </summary>
		/// <returns>Ergebnis der Löschung.</returns>
		public ErvResult RemoveCertificate()
		{
			if (!IsConfigured)
			{
				return GetNotConfiguredResult();
			}

			// Removal authenticates with this certificate over TLS and also sends the same
			// certificate as the attached part.
			ErvCodeData.GetX509Certificate(out var certificate);
			return ManageCertificate(ManageCertificateAction.Remove, certificate);
		}

		#endregion

		#region M A N A G E R

		/// <summary>
		/// Erzeugt eine Binding-Instanz.
		/// </summary>
		/// <returns>Die Instanz.</returns>
		private ErvRenrotroBinding CreateBinding()
		{
			// Used for every client of the message port: a client certificate is required,
			// transfer is buffered so each multipart message is handled as a whole, and connection
			// keep-alive is on.
			var binding = ErvRenrotroBinding.Create(MessageVersion.Soap12);
			binding.Https.RequireClientCertificate = true;
			binding.Https.TransferMode = TransferMode.Buffered;
			binding.Https.KeepAliveEnabled = true;
			return binding;
		}

		/// <summary>
		/// Ermittelt die Übermittlungsstelleninfo, welche beim Senden/Empfangen mitgegeben werden muss.
		/// </summary>
		private UebermittlungsstellenInfoTyp GetUebermittlungsstellenInfoTyp

		{
			get
			{
				// Returns a new object on every read, so AddUsewareInfo changes only the request
				// it was attached to. Costs stay unspecified unless AddUsewareInfo sets them.
				return new UebermittlungsstellenInfoTyp
				{
					ErvSoftwareId = LxApp.Instance.Settings.GetValue<string>(Constants.RenrotroErvSoftwareIdSid),
					ErvSoftware = "talravo4",
					ErvSoftwareVersion = GetVersion().ToString(),
					UsewareKostenSpecified = false,
				};
			}
		}

		public Version GetVersion()
		{
			// The executing assembly's version is read on the first call and cached in _Version.
			// It becomes ErvSoftwareVersion in every message-port request.
			if (_Version == null)
			{
				_Version = Assembly.GetExecutingAssembly().GetName().Version;
			}
			return _Version;
		}

		/// <summary>
		/// Fügt der angegebenen Info die benötigten Usewareinformationen hinzu.
		/// </summary>
		/// <param name="uebermittlungsstellenInfoTyp">TInfo zu der die Usewareinformationen hinzugefügt werden sollen</param>
		/// <param name="usewareCost">Betrag der berechnet wird.</param>
		private void AddUsewareInfo(UebermittlungsstellenInfoTyp uebermittlungsstellenInfoTyp, decimal usewareCost)
		{
			// Sets the cost together with its Specified flag, which marks UsewareKosten as present
			// in the request. Without that flag, the value is treated as unset.
			uebermittlungsstellenInfoTyp.UsewareId = "TALRAVO";
			uebermittlungsstellenInfoTyp.UsewareKosten = usewareCost;
			uebermittlungsstellenInfoTyp.UsewareKostenSpecified = true;
		}

		/// <summary>
		/// Ermittelt den RENROTRO ERV-Client.
		/// </summary>
		/// <returns>Der ERV-Client.</returns>
		private ERVNachrichtPortTypeClient GetClient()
		{
			string uri;

			// The message port has its own test and production URIs in the settings, separate from
			// the uvst port used by the user and certificate methods.
			if (ErvCodeData.IsTestServer)
			{
				uri = LxApp.Instance.Settings.GetValue<string>(Constants.ERVPortV3UriTestSid);
			}
			else
			{
				uri = LxApp.Instance.Settings.GetValue<string>(Constants.ERVPortV3UriSid);
			}


			var endpointAddress = new EndpointAddress(uri);

			// Each call returns a new client. The caller owns it, sets the certificate on it and
			// must close it.
			return new ERVNachrichtPortTypeClient(CreateBinding().Binding, endpointAddress);
		}

		/// <summary>
		/// Ermittelt die Anzahl der Schriftsätze im Eingangskorb.
		/// </summary>
		/// <param name="count">Enthält nach der Methodenausührung die Anzahl.</param>
		/// <returns>Das Ergebnis.</returns>
		public ErvResult GetIncomingMessageCount(out uint count)
		{
			// count stays 0 on every path that does not read a positive number.
			count = 0;

			if (!IsConfigured)
			{
				return GetNotConfiguredResult();
			}

			var errors = new List<DetailedMessage>();

			try
			{
				using (var client = GetClient())
				{
					ErvCodeData.GetX509Certificate(out var certificate);
					client.ClientCredentials.ClientCertificate.Certificate = certificate;

					using (new OperationContextScope(client.InnerChannel))
					{
						OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = GetSettings();

						// The active code's Code value serves as the authentication token for all
						// message-port requests.
						var request = new NachrichtAnzahlRequest
						{
							UebermittlungsstellenInfo = GetUebermittlungsstellenInfoTyp,
							AuthenticationToken = ErvCodeData.Code
						};

						var response = client.NachrichtAnzahl(request);

						// A FehlerTyp reply or a missing response throws here and ends in
						// HandleException below.
						ThrowIfFehler(response?.Item);
						// A reply of another type, or a Bereitgestellt of zero or less, leaves
						// count at 0. A positive value is cast to uint, so 3 becomes 3.
						if (response.Item is Anzahl bereitgestellt && bereitgestellt.Bereitgestellt > 0)
						{
							count = (uint)bereitgestellt.Bereitgestellt;
						}
					}
				}
			}
			catch (Exception ex)
			{
				HandleException(ex, errors);
			}

			return new ErvResult(null, null, errors);
		}

		/// <summary>
		/// Fügt der Liste an Schwerwiegenden Fehler die Exception hinzu.
		/// </summary>
		/// <param name="ex">Exception die hinzugefügt werden soll</param>
		/// <param name="errors">Liste an schwerwiegenden Fehler.</param>
		private void HandleException(Exception ex, List<DetailedMessage> errors)
		{
			// Every caught exception is traced. An ERV3Exception from ThrowIfFehler keeps the
			// service error code and its detail message; any other exception is recorded without a
			// code, using its plain message.
			LxApp.TraceException(ex);
			if (ex is ERV3Exception erv3Exception)
			{
				errors.Add(new DetailedMessage(erv3Exception.Code, erv3Exception.DetailMessage, erv3Exception.ToString()));
			}
			else
			{
				errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
			}
		}

		/// <summary>
		/// Ermittelt die Message-Ids, welche im Eingangskorb liegen.
		/// </summary>
		/// <param name="idList">Enthält nach der Methodenausührung die Message-Ids.</param>
		/// <returns>Das Ergebnis.</returns>
		public ErvResult GetIncomingMessageIds(out IEnumerable<string> idList)
		{
			// idList stays null on failure and when the reply carries no usable container. An
			// empty list comes only from the single fault code handled in the catch below.
			idList = null;

			if (!IsConfigured)
			{
				return GetNotConfiguredResult();
			}

			var errors = new List<DetailedMessage>();

			ICommunicationObject obj = null;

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

				var binding = ErvRenrotroBinding.Create(MessageVersion.Soap12);
				// This uvst request always uses the certificate login and never the password.
				binding.Https.RequireClientCertificate = true;

				var client = new uvstPortClient(binding.Binding, endpointAddress);
				obj = client;

				// Request bauen...
				var request = new UvstAnfrageDaten();
				request.Login = new Login();
				request.Login.Username = ErvCodeData.Username;

				ErvCodeData.GetX509Certificate(out var certificate);
				client.ClientCredentials.ClientCertificate.Certificate = certificate;

				request.UvstInfo = new Garnodex.Services.External.RENROTRO.V2.UvstInfo();
				request.AbfrageZeitpunkt = DateTime.Now;

				// Call serialization...
				var transaction = new TransactionUnfetched();

				request.AnfrageArt = new AnfrageArt
				{
					Methode = "UVST_TAU",
					Item = transaction
				};

				transaction.TeilnehmerRolle = TeilnehmerRolleTyp.tEinbringer;
				SetSoftwareInfo(request.UvstInfo);

				// Senden...
				using (new OperationContextScope(client.InnerChannel))
				{
					var mimeMessageEncoderSettings = GetSettings();
					OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = mimeMessageEncoderSettings;

					// Ausführen...
					var response = client.getTransactionUnfetched(request);

					// The MIME decoder places the decoded parts in the incoming properties under
					// "MimeDecodingData". The SOAP reply itself holds only content ids that point
					// into these parts.
					MimeDecodingData mimeDecondingData = OperationContext.Current.IncomingMessageProperties["MimeDecodingData"] as MimeDecodingData;

					if ((response == null) || (response.ErgebnisArt == null) || (response.ErgebnisArt.Item == null) || !(response.ErgebnisArt.Item is ErgebnisTyp))
					{
						errors.Add(new DetailedMessage(null, ErvRenrotroRes.NoResultFromGetUnfetchedTransactionErrorMessage, null));
					}
					else
					{
						var ergebnis = response.ErgebnisArt.Item as ErgebnisTyp;

						if (mimeDecondingData != null)
						{
							if (ergebnis.XmlStream != null && ergebnis.XmlStream.Length >= 1)
							{
								// Only the first XmlStream entry is used. Its bytes are the UTF-8
								// content id of the MIME part that holds the container XML.
								string cid = Encoding.UTF8.GetString(ergebnis.XmlStream[0]);

								var boundaryItem = mimeDecondingData.Boundary.FindAttachmentByCid(cid);

								// If that part is missing or is not an attachment, idList stays
								// null and no error is added.
								if (boundaryItem != null && boundaryItem.IsAttachment)
								{
									var attachment = boundaryItem.AsAttachment;

									var cdc = new Garnodex.Services.External.RENROTRO.Responses.uvst.V2.CourtDocumentsContainer.CourtDocumentsContainer_CC();

									var ids = new List<string>();

									using (FileStream fs = new FileStream(attachment.AttachmentFilePath, FileMode.Open, FileAccess.Read))
									using (var xtr = new XmlTextReader(fs))
									{
										cdc.decodeDocument(xtr);

										// Documents without an ERV code, or with one equal to the
										// active code ignoring case, are kept. For example, with
										// active code ABC, entries coded abc or left empty are
										// kept and an entry coded XYZ is dropped.
										foreach (var c in cdc.CourtDocumentsContainer.CourtDocument)
										{
											if (string.IsNullOrEmpty(c.ERVCode) || string.Equals(c.ERVCode, ErvCodeData.Code, StringComparison.InvariantCultureIgnoreCase))
											{
												ids.Add(c.MessageId);
											}
										}
									}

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
					// This one fault code is answered with an empty list instead of an error, so
					// callers see success with no ids.
					if (string.Equals(ex.Detail.faultCode, "UVST-5513"))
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
				// WCF, Client-CommunicationObjects (für die ERV-Client-Objekte) in keinem "Faulted State"
				// benötigen ein Close für den finalen Dispose. Diese Wrapper/Extensions prüfen den State
				// des CommunicationObjects und rufen die entsprechende Methode (Close / Abort). um Exceptions
				// im Dispose zu verhindern.
				CloseAndDisposeCommunicationObject(obj);
			}

			return new ErvResult(null, null, errors);
		}

		/// <summary>
		/// Ruft einen eingehenden Schriftsatz ab, sofern einer vorliegt.
		/// </summary>
		/// <param name="message">Das Schriftstück.</param>
		/// <returns>Das Ergebnis.</returns>
		public ErvResult GetIncomingMessage(out Schriftsatz message)
		{
			// A null id leaves Nachrichtenkennung unset in the request, so the request names no
			// particular message.
			return GetIncomingMessage((string)null, out message);
		}

		/// <summary>
		/// Erzeugt einen Client für die Ervbox
		/// </summary>
		/// <returns>Box Client für den Zugriff auf die ERV Box</returns>
		private BoxClient GetErvBoxClient()
		{
			// The box is reached through an HTTP client rather than WCF, authenticated by the same
			// client certificate through a WebRequestHandler. The caller owns the returned client
			// and must dispose it.
			X509Certificate2 certificate;
			ErvCodeData.GetX509Certificate(out certificate);
			WebRequestHandler handler = new WebRequestHandler() { ClientCertificates = { certificate } };

			string uri;
			if (ErvCodeData.IsTestServer)
			{
				uri = LxApp.Instance.Settings.GetValue<string>(Constants.JustizBoxPortUriTestSid);
			}
			else
			{
				uri = LxApp.Instance.Settings.GetValue<string>(Constants.JustizBoxPortUriSid);
			}

			// The base URI comes from the test or production setting, and a separate box software
			// id from the settings is passed along.
			return new BoxClient(Web.GetDisposeableHttpClient(handler), uri, LxApp.Instance.Settings.GetValue<string>(Constants.ErvBoxSoftwareIdSid));
		}

		/// <summary>
		/// Extrahiert die Attachments aus der ERV-Box
		/// </summary>
		/// <param name="ervBox"></param>
		/// <param name="mimeReceivedItem"></param>
		/// <param name="attachmentMetadata"></param>
		/// <param name="messageId"></param>
		/// <returns></returns>
		private IEnumerable<Attachment> GetAttachmentsFromERVBox(BoxClient ervBox, MimeReceivedItem mimeReceivedItem, AttachmentMetadata attachmentMetadata, string messageId)
		{
			// This is an iterator, so nothing here runs, not even this file read, until the result
			// is enumerated. The MIME part named by the entry is a reference document, and
			// decoding it gives the TransferID used for every box call below.
			var nachrichtenHerunterladen = new Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.ERVBoxReferenz.ERVBoxReferenz_CC();
			using (FileStream fs = new FileStream(mimeReceivedItem.AsAttachment.AttachmentFilePath, FileMode.Open, FileAccess.Read))
			using (var xtr = new XmlTextReader(fs))
			{
				nachrichtenHerunterladen.decodeDocument(xtr);
			}

			Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox.AnhangMetadatenERVBoxTransfer_CC zustellungMetadata = null;
			// The optional metadata document maps file names to their per-file metadata.
			if (attachmentMetadata != null)
			{
				zustellungMetadata = new Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox.AnhangMetadatenERVBoxTransfer_CC();
				using (FileStream fs = new FileStream(attachmentMetadata.FilePath, FileMode.Open, FileAccess.Read))
				using (var xtr = new XmlTextReader(fs))
				{
					zustellungMetadata.decodeDocument(xtr);
				}
			}

			// Blocks on .Result, so each box call runs synchronously on the thread that enumerates
			// the iterator.
			var files = ervBox.GetMetaDataAsync(nachrichtenHerunterladen.ERVBoxReferenz.TransferID, messageId).Result;

			// Reads the encoder settings that the caller stored in the current OperationContext.
			// The iterator therefore has to be enumerated while that scope is still open, which
			// GetMessageData does right away through AddRange.
			var encoderSettings = OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] as MimeMessageEncoderSettings;

			foreach (var file in files)
			{
				AttachmentMetadata att = null;

				if (zustellungMetadata?.isSetAnhangMetadatenERVBoxTransfer() == true && zustellungMetadata?.AnhangMetadatenERVBoxTransfer.isSetDateispezifischeMetadaten() == true)
				{
					// Box files are matched to metadata by exact file name, and the first match
					// wins.
					var md = zustellungMetadata.AnhangMetadatenERVBoxTransfer.DateispezifischeMetadaten.FirstOrDefault(a => a.Dateiname == file.FileName);
					if (md != null)
					{
						// Null Metadaten yields -1 and skips the metadata file. An empty array
						// gives 0, which still writes an empty metadata file.
						if ((md.Metadaten?.size() ?? -1) >= 0)
						{
							var metadataPath = Path.Combine(encoderSettings.AttachmentsDirectory, string.Format("ERVBox_Meta_{0:N}.tmp", Guid.NewGuid()));
							using (var fso = new FileStream(metadataPath, FileMode.Create, FileAccess.ReadWrite))
							{
								md.Metadaten.writeToStream(fso);
								fso.Flush();
							}

							att = new AttachmentMetadata(metadataPath);
						}
					}
				}

				// Each downloaded file gets a unique temp name in the attachments folder. The file
				// name from the box is kept only in the Attachment.
				var path = Path.Combine(encoderSettings.AttachmentsDirectory, string.Format("ERVBox_{0:N}.tmp", Guid.NewGuid()));
				using (var fso = new FileStream(path, FileMode.Create, FileAccess.Write))
				{
					using (var s = ervBox.DownloadFileAsync(nachrichtenHerunterladen.ERVBoxReferenz.TransferID, file.FileId, messageId).Result)
					{
						s.CopyTo(fso);
						fso.Flush();
					}
				}

				yield return new Attachment(AttachmentKind.ERVBox, file.FileName, path, file.ContentType, att);
			}
		}

		/// <summary>
		/// Extrahiert die Nachrichtendaten
		/// </summary>
		/// <param name="nachrichtendaten"></param>
		/// <param name="decodingData"></param>
		/// <param name="errorMessage"></param>
		/// <param name="errorDetail"></param>
		/// <returns></returns>
		private MessageData GetMessageData(ERVNachrichtTyp nachrichtendaten, MimeDecodingData decodingData, out string errorMessage, out string errorDetail)
		{
			// Returns null on any exception and then describes it through errorMessage and
			// errorDetail. Callers turn that into a warning instead of an error.
			MessageData result = null;
			errorMessage = null;
			errorDetail = null;

			BoxClient ervBox = null;

			try
			{
				var attachments = new List<Attachment>();
				AttachmentPayload payload = null;

				string senderCode = null;

				if (nachrichtendaten != null)
				{
					// Only a sender identified by Anschriftcode yields a sender code. Any other
					// kind of identification leaves it null.
					if (nachrichtendaten.Sender?.Teilnehmer?.TeilnehmerKennung?.ItemElementName == ItemChoiceType.Anschriftcode)
					{
						senderCode = nachrichtendaten.Sender.Teilnehmer.TeilnehmerKennung.Item;
					}
				}

				// The first PAYLOAD entry is the payload. If it names a ReferenzAnhangId, the
				// entry with that AnhangId is its schema. Both are skipped in the general loop and
				// handled after it.
				var anhangPayload = nachrichtendaten.Anhang.Where(anh =>
						anh.Art == AnhangArt.PAYLOAD).FirstOrDefault();

				AnhangTyp payloadMetadataSchema = null;
				if ((anhangPayload != null) && (!string.IsNullOrEmpty(anhangPayload.ReferenzAnhangId)))
				{
					payloadMetadataSchema = nachrichtendaten.Anhang.Where(anh =>
							string.Equals(anh.AnhangId, anhangPayload.ReferenzAnhangId)).FirstOrDefault();
				}

				foreach (var anhang in nachrichtendaten.Anhang)
				{
					if ((anhang != anhangPayload) && (anhang != payloadMetadataSchema))
					{
						AttachmentMetadata attachmentMetadata = null;

						// Metadaten and Content hold UTF-8 content ids, not data. Each id is
						// looked up among the decoded MIME parts to find the local file.
						if (anhang.Metadaten?.Length > 0)
						{
							var metaCid = Encoding.UTF8.GetString(anhang.Metadaten, 0, anhang.Metadaten.Length);
							var metaMimeItem = decodingData.Boundary.FindAttachmentByCid(metaCid);
							if (metaMimeItem?.IsAttachment == true)
							{
								attachmentMetadata = new AttachmentMetadata(metaMimeItem.AsAttachment.AttachmentFilePath);
							}
						}

						AttachmentKind kind;
						switch (anhang.Art)
						{
							// default shares the ForeignDocument branch, so unknown kinds,
							// DOKUMENT and any PAYLOAD after the first all become foreign
							// documents.
							default:
							case AnhangArt.DOKUMENT:
							case AnhangArt.PAYLOAD:
								kind = AttachmentKind.ForeignDocument;
								break;
							case AnhangArt.attachment:
								kind = AttachmentKind.Document;
								break;
							case AnhangArt.message:
								kind = AttachmentKind.Message;
								break;
							case AnhangArt.zustellung:
								kind = AttachmentKind.Zustellung;
								break;
							case AnhangArt.ERVBOX:
								kind = AttachmentKind.ERVBox;
								break;
						}
						var cid = Encoding.UTF8.GetString(anhang.Content, 0, anhang.Content.Length);
						var attachmentItem = decodingData.Boundary.FindAttachmentByCid(cid);

						if (kind == AttachmentKind.ERVBox)
						{
							// One box client is created lazily for the first ERVBOX entry and
							// reused for any later ones.
							if (ervBox == null)
							{
								ervBox = GetErvBoxClient();
							}

							// AddRange enumerates the lazy iterator immediately, so all box files
							// are downloaded while the client and the OperationContext scope are
							// still alive.
							var attx = GetAttachmentsFromERVBox(ervBox, attachmentItem, attachmentMetadata, nachrichtendaten.NachrichtId);
							attachments.AddRange(attx);
						}
						else
						{
							// Only application_pdf maps to application/pdf; every other content
							// type is labelled application/xml.
							var mimeType = anhang.ContentType == ContentType.application_pdf ? "application/pdf" : "application/xml";
							var attachment = new Attachment(kind, attachmentItem.AsAttachment.AttachmentFilePath, mimeType, attachmentMetadata);
							attachments.Add(attachment);
						}
					}
				}

				if (anhangPayload != null)
				{
					AttachmentPayloadDocument payLoadSchema = null;
					// The schema document is attached only if its MIME part resolves; otherwise
					// the payload is passed on without a schema.
					if (payloadMetadataSchema != null)
					{
						var metaCid = Encoding.UTF8.GetString(payloadMetadataSchema.Content, 0, payloadMetadataSchema.Content.Length);
						var metaMimeItem = decodingData.Boundary.FindAttachmentByCid(metaCid);
						if (metaMimeItem?.IsAttachment == true)
						{
							payLoadSchema = new AttachmentPayloadDocument(metaMimeItem.AsAttachment.AttachmentFilePath, metaMimeItem.AsAttachment.MediaType);
						}
					}

					var payloadCid = Encoding.UTF8.GetString(anhangPayload.Content, 0, anhangPayload.Content.Length);
					var payloadMimeItem = decodingData.Boundary.FindAttachmentByCid(payloadCid);
					// An unresolved payload part leaves payload null, and MessageData is still
					// built with the attachments and the sender code.
					if (payloadMimeItem?.IsAttachment == true)
					{
						payload = new AttachmentPayload(payloadMimeItem.AsAttachment.AttachmentFilePath, payLoadSchema);
					}
				}

				result = new MessageData(payload,

					attachments, senderCode);
				// The box client is disposed on both the success path and the error path.
				if (ervBox != null)
				{
					ervBox.Dispose();
				}
			}
			catch (Exception ex)
			{
				if (ervBox != null)
				{
					ervBox.Dispose();
				}

				LxApp.TraceException(ex);
				errorMessage = string.Format(ErvRenrotroRes.GetMessageDataFatalErrorMessageP1, ex.Message);
				errorDetail = ex.ToString();
			}

			return result;
		}

		/// <summary>
		/// Ermittelt aus einem Ersteller im RENROTRO Result den ERV App Namen
		/// </summary>
		/// <param name="st"></param>
		/// <returns></returns>
		private string GetErvApplicationId(SenderTyp st)
		{
			// Messages whose sender service is JUSTIZ_AT map to the fixed id "TLDZ". Otherwise,
			// the sender's participant code is used as the application id when looking up the app
			// info.
			if (st.Service.ServiceArt == Service.JUSTIZ_AT)
			{
				return "TLDZ";
			}

			return st.Teilnehmer.TeilnehmerKennung.Item;
		}

		/// <summary>
		/// Ruft eine bestimmte Eingangsnachricht ab.
		/// </summary>
		/// <param name="messageId">Die ERV-Eingangs-MessageId.</param>
		/// <param name="message">Die Nachricht.</param>
		/// <returns>Das Ergebnis.</returns>
		public ErvResult GetIncomingMessage(string messageId, out Schriftsatz message)
		{
			// message stays null on every error path, so callers check the result before using it.
			message = null;

			if (!IsConfigured)
			{
				return GetNotConfiguredResult();
			}

			var errors = new List<DetailedMessage>();
			var warnings = new List<DetailedMessage>();

			ICommunicationObject obj = null;

			try
			{
				var client = GetClient();
				obj = client;
				ErvCodeData.GetX509Certificate(out var certificate);
				client.ClientCredentials.ClientCertificate.Certificate = certificate;

				// Senden...
				using (new OperationContextScope(client.InnerChannel))
				{
					var mimeMessageEncoderSettings = GetSettings();
					OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = mimeMessageEncoderSettings;

					var request = new NachrichtAbholenRequest();
					request.AuthenticationToken = ErvCodeData.Code;
					request.UebermittlungsstellenInfo = GetUebermittlungsstellenInfoTyp;
					// A blank id asks for no particular message; a given id fetches exactly that
					// one.
					if(!string.IsNullOrWhiteSpace(messageId))
					{
						request.Nachrichtenkennung = new NachrichtenkennungTyp { NachrichtId = messageId };
					}

					// The license is checked first. If no license product ErvRueckverkehrLpId can
					// be used for this fetch, its useware cost is declared in the request when it
					// is above zero. With a usable license, no cost is sent.
					if (!LxApp.Instance.Licensing.TryUseLicenseProduct(Garnodex.ERV.Constants.ErvRueckverkehrLpId,LxApp.Instance.UsersAndRights.CurrentUser.Id,$"GetIncomingMessage: {messageId}",messageId))
					{
						var usewareCost = LxApp.Instance.Licensing.GetUsewareForProduct(Garnodex.ERV.Constants.ErvRueckverkehrLpId);
						if (usewareCost > decimal.Zero)
						{
							AddUsewareInfo(request.UebermittlungsstellenInfo, usewareCost);
						}	
					}

					var response = client.NachrichtAbholen(request);

					ThrowIfFehler(response?.Item);

					object rawResult = response?.Item;

					// Any reply item other than ERVNachrichtZustellungTyp counts as "no message"
					// and is reported as an error.
					var ausgang = rawResult as ERVNachrichtZustellungTyp;

					if (ausgang == null)
					{
						errors.Add(new DetailedMessage(null, ErvRenrotroRes.NoResultFromAusgangAbholenErrorMessage, null));
					}
					else
					{
						var mimeDecondingData = OperationContext.Current.IncomingMessageProperties["MimeDecodingData"] as MimeDecodingData;

						// parsed records whether the app-specific parser succeeded. Any failure in
						// the try below only adds warnings and falls through to the generic path.
						bool parsed = false;

						History receivedState;

						try
						{
							// The app is looked up by the sender's application id. If nothing
							// matches, the specific parser is skipped.
							var appInfo = ErvAppVersionManager.Instance.AppInfos.Where(ai => ai.HasErvApplicationId(GetErvApplicationId(ausgang.Sender))).FirstOrDefault();

							if (appInfo != null)
							{
								var attachmentInfos = new List<AttachmentInfo>();

								// Only PAYLOAD and attachment entries are inspected. The root
								// element name of each XML part is collected so that the version
								// manager can choose a parser version. A part that does not load
								// as XML adds a warning and is skipped.
								foreach (var anhang in ausgang.Anhang)
								{
									if ((anhang.Art == AnhangArt.PAYLOAD) || (anhang.Art == AnhangArt.attachment))
									{
										var raKind = anhang.Art == AnhangArt.PAYLOAD ? AttachmentInfoKind.Payload : AttachmentInfoKind.Document;
										var cid = Encoding.UTF8.GetString(anhang.Content);
										var attachmentItem = mimeDecondingData.Boundary.FindAttachmentByCid(cid);
										if (attachmentItem?.IsAttachment == true)
										{
											try
											{
												using (FileStream stream = new FileStream(attachmentItem.AsAttachment.AttachmentFilePath, FileMode.Open, FileAccess.Read))
												{
													var xd = XDocument.Load(stream);
													attachmentInfos.Add(new AttachmentInfo(raKind, xd.Root.Name));
												}
											}
											catch (Exception ex2)
											{
												LxApp.TraceException(ex2);
												warnings.Add(new DetailedMessage(MessageType.Warning, null, ex2.Message, ex2.ToString()));
											}
										}
									}
								}


								// The version and the parser depend on the app id, the collected
								// root names, the provision time of the message and whether the
								// test server is in use.
								var info = ErvAppVersionManager.Instance.GetVersionAndParserInfo(appInfo.Id, attachmentInfos, out var parserInfo, null, ausgang.Bereitstellungszeitpunkt, IsTestServer);

								var parser = parserInfo.CreateParser() as IErvIncomingParser;

								// GetMessageData resolves all parts to local files. A null result
								// becomes a warning, and the generic path below runs.
								var messageData = GetMessageData(ausgang, mimeDecondingData, out var messageDataErrorMessage, out var messageDataErrorDetail);

								if (messageData != null)
								{
									message = parser.Parse(messageData);

									message.Foreign = true;
									message.InterfaceVersionId = info.Id;
									message.InterfaceVersion = info.Name;
									message.MessageId = ausgang.NachrichtId;

									// The receiver code is copied only when the message names one.
									var receiverCode = ausgang.Empfaenger?.Teilnehmer?.TeilnehmerKennung?.Item;
									if (receiverCode != null)
									{
										message.ReceiverCode = receiverCode;
									}

									parsed = true;
								}
								else
								{
									warnings.Add(new DetailedMessage(MessageType.Warning, null, messageDataErrorMessage, messageDataErrorDetail));
								}
							}
						}
						catch (Exception ex)
						{
							LxApp.TraceException(ex);
							warnings.Add(new DetailedMessage(MessageType.Warning, null, ex.Message, ex.ToString()));
						}

						// Fallback path: the generic parser builds an UnspezifischerRueckverkehr
						// from a second GetMessageData call. If even that fails, an empty instance
						// is used, so a message object always exists from here on.
						if (!parsed)
						{
							var messageData = GetMessageData(ausgang, mimeDecondingData, out var messageDataErrorMessage, out var messageDataErrorDetail);

							UnspezifischerRueckverkehr ungeparst = null;

							if (messageData != null)
							{
								ungeparst = new UnspezifischerRueckverkehrParser().Parse(messageData) as UnspezifischerRueckverkehr;
							}
							else
							{
								warnings.Add(new DetailedMessage(MessageType.Warning, null, messageDataErrorMessage, messageDataErrorDetail));
							}

							if (ungeparst == null)
							{
								ungeparst = new UnspezifischerRueckverkehr();
							}

							ungeparst.Foreign = true;
							ungeparst.ErvApp = GetErvApplicationId(ausgang.Sender);
							ungeparst.MessageId = ausgang.NachrichtId;
							if (ausgang.Sender?.Teilnehmer?.TeilnehmerKennung?.ItemElementName == ItemChoiceType.Anschriftcode)
							{
								ungeparst.ReceiverCode = ausgang.Sender.Teilnehmer.TeilnehmerKennung.Item;
							}

							message = ungeparst;
						}

						// Both paths end with a Received history entry that carries the creation
						// time stated in the message, not the local time.
						receivedState = new History();
						receivedState.State = State.Received;
						receivedState.Timestamp = ausgang.Erstellzeitpunkt;
						message.History.Add(receivedState);
					}
				}
			}
			catch (Exception ex)
			{
				HandleException(ex, errors);
			}
			finally
			{
				// WCF, Client-CommunicationObjects (für die ERV-Client-Objekte) in keinem "Faulted State"
				// benötigen ein Close für den finalen Dispose. Diese Wrapper/Extensions prüfen den State
				// des CommunicationObjects und rufen die entsprechende Methode (Close / Abort). um Exceptions
				// im Dispose zu verhindern.
				CloseAndDisposeCommunicationObject(obj);
			}

			// Parsing warnings are returned alongside the errors, so a message with warnings is
			// still handed back.
			return new ErvResult(null, warnings, errors);
		}

		/// <summary>
		/// Bestätigt eine eingetroffene Nachricht.
		/// </summary>
		/// <param name="message">Die Nachricht.</param>
		/// <returns>Das Ergebnis.</returns>
		public ErvResult ConfirmIncomingMessage(Schriftsatz message)
		{
			if (!IsConfigured)
			{
				return GetNotConfiguredResult();
			}

			var errors = new List<DetailedMessage>();
			var warnings = new List<DetailedMessage>();

			ICommunicationObject obj = null;

			try
			{
				var client = GetClient();
				obj = client;
				ErvCodeData.GetX509Certificate(out var certificate);
				client.ClientCredentials.ClientCertificate.Certificate = certificate;

				// Senden...
				using (new OperationContextScope(client.InnerChannel))
				{
					var mimeMessageEncoderSettings = GetSettings();
					OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = mimeMessageEncoderSettings;

					var request = new NachrichtBestaetigenRequest
					{
						UebermittlungsstellenInfo = GetUebermittlungsstellenInfoTyp,
						AuthenticationToken = ErvCodeData.Code,
						Nachrichtenkennung = new NachrichtenkennungTyp { NachrichtId = message.MessageId }
					};

					// The message is confirmed by its MessageId, which must be the id received
					// from the server.
					var response = client.NachrichtBestaetigen(request);

					ThrowIfFehler(response?.Item);

					DateTime? serverReceivedTimestamp = null;

					// A StatusTyp reply gives the server's receipt time. Any other reply that is
					// not an error only adds a warning.
					if (response?.Item is StatusTyp ergebnis)
					{
						serverReceivedTimestamp = ergebnis.Zeitpunkt;
					}
					else
					{
						warnings.Add(new DetailedMessage(MessageType.Warning, null, ErvRenrotroRes.NoResultFromAusgangBestaetigenWarningMessage, null));
					}

					// The server time is recorded as its own ServerReceived history entry before
					// UpdateState records the client time, so the history can hold both.
					if (serverReceivedTimestamp.HasValue)
					{
						var receivedState = new History();
						receivedState.State = State.ServerReceived;
						receivedState.Timestamp = serverReceivedTimestamp;
						receivedState.AdditionalInfo = ErvRenrotroRes.HistoryInfoTimeStampFromServer;

						message.History.Add(receivedState);

					}

					// The client-side update runs on every path that passed ThrowIfFehler, whether
					// or not a server time was received.
					SchriftsatzLogic.UpdateState(message, State.ServerReceived, DateTime.Now, null, ErvRenrotroRes.HistoryInfoTimeStampFromClient, null);
				}
			}
			catch (Exception ex)
			{
				HandleException(ex, errors);
			}
			finally
			{
				// WCF, Client-CommunicationObjects (für die ERV-Client-Objekte) in keinem "Faulted State"
				// benötigen ein Close für den finalen Dispose. Diese Wrapper/Extensions prüfen den State
				// des CommunicationObjects und rufen die entsprechende Methode (Close / Abort). um Exceptions
				// im Dispose zu verhindern.
				CloseAndDisposeCommunicationObject(obj);
			}

			return new ErvResult(null, warnings, errors);
		}

		private static string DecorateContentId(string contentId)
		{
			// Turns a raw content id into the cid: form used for AnhangId; for example, abc
			// becomes cid:abc. The Content field keeps the undecorated id.
			return string.Format("cid:{0}", contentId);
		}

		/// <summary>
		/// Sendet einen Schriftsatz.
		/// </summary>
		/// <param name="message">Die Nachricht.</param>
		/// <returns>Das Ergebnis.</returns>
		public ErvResult SendMessage(Schriftsatz message)
		{
			if (!IsConfigured)
			{
				return GetNotConfiguredResult();
			}

			var errors = new List<DetailedMessage>();

			MimeEncodingData mimeEncodingData = null;

			ICommunicationObject obj = null;
			MessageData messageData = null;
			Garnodex.Services.ERVBox.Zensatro.BoxClient erv = null;
			try
			{
				// The serializer is chosen from the message's runtime type: its app id, the
				// current version of that app for the test or production server, and the
				// serializer registered for that version and type. Serialization runs before any
				// client exists, so a failure there sends nothing.
				var appInfo = ErvAppVersionManager.Instance;
				var aid = appInfo.GetAppIdForObjectType(message.GetType());
				var ivi = appInfo.GetVersionInfo(aid, null, null, IsTestServer);
				messageData = ErvAppVersionManager.Instance.GetSerializerInfo(ivi.Id, message.GetType()).CreateSerializer().Serialize(message);

				var client = GetClient();
				obj = client;
				ErvCodeData.GetX509Certificate(out var certificate);
				client.ClientCredentials.ClientCertificate.Certificate = certificate;

				// Senden...
				using (new OperationContextScope(client.InnerChannel))
				{
					// mimeEncodingData collects every outgoing part. It is filled below and
					// written by the encoder when NachrichtEinbringen is called.
					mimeEncodingData = new MimeEncodingData();

					var settings = GetSettings();
					// The SOAP action for this request is set through the encoder settings.
					settings.SoapAction = "NachrichtEinbringen";
					OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = settings;
					OperationContext.Current.OutgoingMessageProperties["MimeEncodingData"] = mimeEncodingData;

					// Add MIME Header Field MIME-Version", which is required in the documentation
					OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = new HttpRequestMessageProperty()
					{
						Headers =
						{
							{ "MIME-Version", "1.0" }
						}
					};

					// One time stamp serves both the generated message id and Erstellzeitpunkt.
					var now = DateTime.Now;

					var request = new NachrichtEinbringenRequest();
					request.UebermittlungsstellenInfo = GetUebermittlungsstellenInfoTyp;
					if (string.IsNullOrEmpty(message.MessageId))
					{
						var msgId = $"mid://{now:yyyyMMdd}.{Guid.NewGuid():N}.{ErvCodeData.Code}.{ivi.AppInfo.GetErvApplicationId(message)}@{"zensatro.at"}";

						InvokeOnDispatcher.Invoke(() => message.MessageId = msgId);
					}

					// The app id for the message also names the receiver application in the ERV
					// branch below.
					var ervReceiverCode = ivi.AppInfo.GetErvApplicationId(message);

					request.ERVNachricht = new ERVNachrichtTyp
					{
						NachrichtId = message.MessageId,
						Erstellzeitpunkt = now,
						Sender = new SenderTyp
						{
							Service = new ServiceTyp
							{
								ServiceArt = Service.JUSTIZ_AT,
								ServiceProvider = "MAN"
							},
							Teilnehmer = new TeilnehmerKennungTyp
							{
								TeilnehmerKennung = new KennungTyp
								{
									Item = ErvCodeData.Code,
									ItemElementName = ItemChoiceType.Anschriftcode
								}
							}
						},
					};

					// Bei Payload und Zustellung hinzufügen
					// RA An Gericht ist ist die TLDZ, Gericht an RA ist der Empfängercode
					if (!string.IsNullOrEmpty(messageData.TldzReceiverCode))
					{
						request.ERVNachricht.Zustellqualitaet = Zustellqualitaet.nonERV;
						request.ERVNachricht.Empfaenger = new EmpfaengerTyp
						{
							ServiceArt = Service.JUSTIZ_AT,
							Teilnehmer = new TeilnehmerKennungTyp
							{
								TeilnehmerKennung = new KennungTyp
								{
									Item = messageData.TldzReceiverCode,
									ItemElementName = ItemChoiceType.Anschriftcode
								}
							}
						};
					}
					else
					{
						// Without a TLDZ receiver code, the message goes as ERV to the
						// Einbringungsstelle service, and the receiver is identified as Anwendung
						// instead of by address code.
						request.ERVNachricht.Zustellqualitaet = Zustellqualitaet.ERV;
						request.ERVNachricht.Empfaenger = new EmpfaengerTyp
						{
							ServiceArt = Service.Einbringungsstelle,
							Teilnehmer = new TeilnehmerKennungTyp()
							{
								TeilnehmerKennung = new KennungTyp
								{
									Item = ervReceiverCode,
									ItemElementName = ItemChoiceType.Anwendung
								}
							}
						};
					}

					var anhangsliste = new List<AnhangTyp>();
					MimeAttachmentOutgoing attachment = null;
					AnhangTyp xanhang = null;

					// If no ERV license can be used, the useware cost comes from the license
					// product of the message's type, or from ErvHinverkehrLpId when that type has
					// no product or no cost. The cost is declared only when above zero.
					if (!LxApp.Instance.Licensing.TryUseLicense(Garnodex.ERV.Constants.ErvLicenseId, LxApp.Instance.UsersAndRights.CurrentUser.Id, "SendMessage: " + message.MessageId, message.MessageId))
					{
						var docInfo = LxApp.Instance.GetTypeInfo(message.GetType());

						decimal? uswareCost = null;

						if (docInfo != null)
						{
							var prodDef = LxApp.Instance.Licensing.GetLicenseProductDefinition(docInfo.Id);
							if (prodDef != null)
							{
								uswareCost = LxApp.Instance.Licensing.GetUsewareForProduct(prodDef.Id);
							}
						}

						if (uswareCost == null)
						{
							uswareCost = LxApp.Instance.Licensing.GetUsewareForProduct(Garnodex.ERV.Constants.ErvHinverkehrLpId);
						}

						if (uswareCost != null && uswareCost > decimal.Zero)
						{
							AddUsewareInfo(request.UebermittlungsstellenInfo, uswareCost.Value);
						}
					}
					
					// The payload file is always the first part, with Reihung 1. Its stream is
					// opened here and read by the encoder when the request is sent.
					attachment = new MimeAttachmentOutgoing
					{
						AttachmentStream = new FileStream(messageData.Payload.FilePath, FileMode.Open, FileAccess.Read),
					};

					mimeEncodingData.Attachments.Add(attachment);

					xanhang = new AnhangTyp
					{
						ContentType = ContentType.text_xml,
						Art = AnhangArt.PAYLOAD,
						AnhangId = DecorateContentId(attachment.ContentId),
						Content = Encoding.UTF8.GetBytes(attachment.ContentId),
						Hash = new HashTyp
						{
							HashAlgorithmus = HashAlgorithmus.MD5,
							HashWert = attachment.GetMD5Hash()
						},
						Reihung = "1"
					};

					anhangsliste.Add(xanhang);

					if (messageData.Attachments != null)
					{
						foreach (var att in messageData.Attachments)
						{
							// A container is uploaded to the box and sent only as a reference
							// document. A plain Attachment goes inline as its own MIME part.
							if (att is AttachmentContainer ac)
							{
								// ERV-Box
								if (erv == null)
								{
									erv = GetErvBoxClient();
								}

								// A set ReceiverCode selects ERV delivery for the box upload, and a
								// null ReceiverCode selects TLDZ delivery.
								var t = GenerateERVBoxAttachments(erv, message.ReceiverCode != null ? Garnodex.Services.ERVBox.Zensatro.Zustellqualitaet.ERV : Garnodex.Services.ERVBox.Zensatro.Zustellqualitaet.TLDZ, ac, out var metaAttachments);

								// attachment now names the reference document and metaAttachment
								// the box metadata document. The SOAP entry points to both by
								// content id.
								attachment = t.attachment;
								var metaAttachment = t.attachmentMetadata;
								// Reihung is the number of entries already in the list plus one,
								// so after the payload the next entries get 2, then 3. A box
								// container takes one entry even though it adds two or more MIME
								// parts.
								xanhang = new AnhangTyp
								{
									AnhangId = DecorateContentId(attachment.ContentId),
									ContentType = ContentType.text_xml,
									Content = Encoding.UTF8.GetBytes(attachment.ContentId),
									Reihung = (anhangsliste.Count + 1).ToString(),
									Art = AnhangArt.ERVBOX,
									Hash = new HashTyp
									{
										HashAlgorithmus = HashAlgorithmus.MD5,
										HashWert = attachment.GetMD5Hash()
									},
									Metadaten = Encoding.UTF8.GetBytes(metaAttachment.ContentId)
								};

								anhangsliste.Add(xanhang);

								mimeEncodingData.Attachments.Add(attachment);
								mimeEncodingData.Attachments.Add(metaAttachment);
								if (metaAttachments?.Count > 0)
								{
									// Per-file metadata parts created during the box upload are
									// added too, because the metadata document refers to them by
									// content id.
									mimeEncodingData.Attachments.AddRange(metaAttachments);
								}
							}
							else if (att is Attachment a)
							{
								// Normal
								attachment = new MimeAttachmentOutgoing
								{
									AttachmentStream = new FileStream(a.FilePath, FileMode.Open, FileAccess.Read),
								};

								// ContentType starts as text_xml; only the PDF case below changes
								// it, together with the part's media type.
								xanhang = new AnhangTyp
								{
									AnhangId = DecorateContentId(attachment.ContentId),
									ContentType = ContentType.text_xml,
									Content = Encoding.UTF8.GetBytes(attachment.ContentId),
									Reihung = (anhangsliste.Count + 1).ToString()
								};

								// A PDF file goes out as a PDF document whatever kind the ERV app names it
								// (Garnodex.ERV.Gerichtshoefe hands its PDFs over as Attachment, Garnodex.ERV.Firmenbuch as
								// Document); the other kinds as in V2.
								switch (string.Equals(a.MimeType, "application/pdf", StringComparison.OrdinalIgnoreCase) ? AttachmentKind.ForeignDocument : a.Kind)
								{
									case AttachmentKind.ForeignDocument:
										xanhang.Art = AnhangArt.DOKUMENT;
										xanhang.ContentType = ContentType.application_pdf;
										attachment.MediaType = "application/pdf";
										break;
									case AttachmentKind.Document:
										xanhang.Art = AnhangArt.attachment;
										break;
									case AttachmentKind.Message:
										xanhang.Art = AnhangArt.message;
										break;
									case AttachmentKind.Zustellung:
										xanhang.Art = AnhangArt.zustellung;
										break;
									case AttachmentKind.XmlDocument:
										xanhang.Art = AnhangArt.XMLDOKUMENT;
										break;
									case AttachmentKind.ArchiveReference:
										xanhang.Art = AnhangArt.ARCHIVREFERENZ;
										break;
									case AttachmentKind.AdditionalInfo:
										xanhang.Art = AnhangArt.ZUSATZINFO;
										break;
									default:
										break;
								}
								mimeEncodingData.Attachments.Add(attachment);

								// Metadata travels as an extra MIME part, referenced from the
								// entry by its content id.
								if (a.HasMetaData)
								{
									var metaAttachment = new MimeAttachmentOutgoing();
									metaAttachment.AttachmentStream = new FileStream(a.MetaData.FilePath, FileMode.Open, FileAccess.Read);

									mimeEncodingData.Attachments.Add(metaAttachment);
									xanhang.Metadaten = Encoding.UTF8.GetBytes(metaAttachment.ContentId);
								}

								// The hash covers only the attachment part, not its metadata part.
								xanhang.Hash = new HashTyp
								{
									HashAlgorithmus = HashAlgorithmus.MD5,
									HashWert = attachment.GetMD5Hash()
								};

								anhangsliste.Add(xanhang);
							}
						}
					}

					request.ERVNachricht.Anhang = anhangsliste.ToArray();

					var response = client.NachrichtEinbringen(request);

					// The reply is checked only for an error item; no data is read from a
					// successful reply.
					ThrowIfFehler(response?.Item);
				}
			}
			catch (Exception ex)
			{
				HandleException(ex, errors);
			}
			finally
			{
				// The box client exists only if a container was sent. It is disposed before the
				// WCF client is closed.
				erv?.Dispose();

				// WCF, Client-CommunicationObjects (für die ERV-Client-Objekte) in keinem "Faulted State"
				// benötigen ein Close für den finalen Dispose. Diese Wrapper/Extensions prüfen den State
				// des CommunicationObjects und rufen die entsprechende Methode (Close / Abort). um Exceptions
				// im Dispose zu verhindern.
				CloseAndDisposeCommunicationObject(obj);
			}

			// The state depends only on the collected errors: any error, from serialization to the
			// send itself, marks TransactionError; otherwise the state is LocalyTransferred.
			State newState;

			if (errors.Count > 0)
			{
				newState = State.TransactionError;
			}
			else
			{
				newState = State.LocalyTransferred;
			}

			// The errors are copied into message.Errors and the state is updated in a single
			// dispatcher call.
			InvokeOnDispatcher.Invoke(() =>
			{
				foreach (var error in errors)
				{
					message.Errors.Add(error);
				}

				SchriftsatzLogic.UpdateState(message, newState);
			});

			// MessageData is returned even on failure. It is null when serialization failed.
			return new ErvResult(null, null, errors)
			{
				MessageData = messageData
			};
		}

		private (MimeAttachmentOutgoing attachment, MimeAttachmentOutgoing attachmentMetadata) GenerateERVBoxAttachments(BoxClient client, Garnodex.Services.ERVBox.Zensatro.Zustellqualitaet zustellqualitaet, AttachmentContainer container, out List<MimeAttachmentOutgoing> mimeMetaAttachments)
		{
			// Returns the reference document part and the box metadata part; per-file metadata
			// parts go out through mimeMetaAttachments. The method reads the encoder settings from
			// the current OperationContext, so it must run inside the scope where SendMessage
			// stored them.
			mimeMetaAttachments = new List<MimeAttachmentOutgoing>();

			var signatureContainer = new Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.ERVBoxReferenz.ERVBoxReferenz_CC();

			var doc = new Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox.AnhangMetadatenERVBoxTransfer_CC();
			doc.AnhangMetadatenERVBoxTransfer = new Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox.AnhangMetadatenERVBoxTransferTyp();

			// Files are uploaded only once per container. A container that already has a
			// TransferId reuses it, so sending it again skips the upload.
			if (container.TransferId == null)
			{
				var md = new UploadMetadata()
				{
					Zustellqualitaet = zustellqualitaet,
					Files = new List<FileMetaData>()
				};
				var files = new Dictionary<string, Stream>();

				using (var md5 = MD5.Create())
				{
					foreach (var att in container.Attachments)
					{
						var str = File.OpenRead(att.FilePath);


						// Files are keyed by Filename, so two attachments with the same name make
						// Dictionary.Add throw an ArgumentException.
						files.Add(att.Filename, str);
						// MD5 covers the whole stream and is written as lowercase hex without
						// dashes; for example, BitConverter's 0A-1B becomes 0a1b.
						md.Files.Add(new FileMetaData()
						{
							ContentType = att.MimeType,
							FileName = att.Filename,
							Size = str.Length,
							MD5 = BitConverter.ToString(md5.ComputeHash(str)).Replace("-", string.Empty).ToLowerInvariant()
						});

						// Hashing reads the stream to its end, so rewinding lets the upload send
						// the content from the start.
						str.Position = 0;

						if (att.HasMetaData)
						{
							var metaDataAttachment = new MimeAttachmentOutgoing
							{
								AttachmentStream = new FileStream(att.MetaData.FilePath, FileMode.Open, FileAccess.Read)
							};
							mimeMetaAttachments.Add(metaDataAttachment);

							var arbeitsgruppe = new Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox.ERVBoxMetaDatenTyp
							{
								Dateiname = att.Filename,
								Metadaten = new com.objsys.xbinder.runtime.XBByteArray()
							};
							// The metadata entry stores the part's content id as bytes. The
							// binding library's byte array takes sbyte, so each UTF-8 byte is
							// cast, and values above 127 wrap to negative numbers.
							var mdb = Array.ConvertAll(Encoding.UTF8.GetBytes(metaDataAttachment.ContentId),
								new Converter<byte, sbyte>((byte b) => { return (sbyte)b; }));

							arbeitsgruppe.Metadaten.setInternalArray(mdb, mdb.Length);

							doc.AnhangMetadatenERVBoxTransfer.DateispezifischeMetadaten.Add(arbeitsgruppe);
						}
					}
				}

				// The upload blocks on .Result. A reply without a TransferId is followed through
				// its TrackingId.
				var result = client.UploadFileAsync(md, files).Result;
				if (string.IsNullOrEmpty(result.TransferId))
				{
					Thread.Sleep(250);
					var transfer = client.GetStatusAsync(result.TrackingId).Result;
					// The status is polled every 250 ms while it reads EINGELANGT, with no limit
					// on the number of attempts. Any other status ends the loop.
					while (transfer.Status == "EINGELANGT")
					{
						transfer = client.GetStatusAsync(result.TrackingId).Result;
						Thread.Sleep(250);
					}

					// Only FEHLERHAFT is treated as a failure. Any other final status takes the
					// TransferId from the status reply.
					if (transfer.Status == "FEHLERHAFT")
					{
						throw new Exception("ERV-Box Fehler: " + transfer.ErrorMessage);
					}

					container.TransferId = transfer.TransferId;
				}
				else
				{
					container.TransferId = result.TransferId;
				}
			}

			// The reference carries the TransferID and the container description, and the metadata
			// document embeds the same reference.
			signatureContainer.ERVBoxReferenz = new Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.ERVBoxReferenz.ERVBoxReferenzTyp()
			{
				TransferID = container.TransferId,
				BemerkungTransferID = container.Description
			};
			doc.AnhangMetadatenERVBoxTransfer.ERVBoxReferenz = signatureContainer.ERVBoxReferenz;

			var settings = OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] as MimeMessageEncoderSettings;

			var attachment = new MimeAttachmentOutgoing();
			// Both documents are written to temp files in the attachments folder and rewound to
			// position 0 so the MIME encoder reads them from the start. The streams stay open and
			// are handed over with the parts.
			var fileStream = new FileStream(Path.Combine(settings.AttachmentsDirectory, string.Format("ERVBox_{0:N}.tmp", Guid.NewGuid())), FileMode.Create, FileAccess.ReadWrite);
			var signatureEncoder = new com.objsys.xbinder.runtime.XBXmlEncoder(fileStream);
			signatureContainer.encodeDocument(signatureEncoder);
			signatureEncoder.Flush();
			fileStream.Flush();
			fileStream.Position = 0;
			attachment.AttachmentStream = fileStream;

			var metaPath = Path.Combine(settings.AttachmentsDirectory, string.Format("ERVBox_Meta_{0:N}.tmp", Guid.NewGuid()));

			var docMetafileStream = new FileStream(metaPath, FileMode.Create, FileAccess.ReadWrite);
			var docMeta = new MimeAttachmentOutgoing();
			var metaEncoder = new com.objsys.xbinder.runtime.XBXmlEncoder(docMetafileStream);
			doc.encodeDocument(metaEncoder);
			metaEncoder.Flush();
			docMetafileStream.Flush();
			docMetafileStream.Position = 0;

			docMeta.AttachmentStream = docMetafileStream;

			return (attachment, docMeta);
		}

		/// <summary>
		/// Ruft den Status einer versendeten Nachricht ab.
		/// </summary>
		/// <param name="messageId">Die Message-Id der Nachricht.</param>
		/// <param name="status">Der Status.</param>
		/// <param name="timeStamp">Zeit, zu der der Status gesetzt wurde.</param>
		/// <returns>Das Ergebnis.</returns>
		public ErvResult GetMessageStatus(string messageId, out ErvOutgoingMessageStatus status, out DateTime? timeStamp)
		{
			// status stays Unknown and timeStamp stays null until a StatusTyp reply is read.
			status = ErvOutgoingMessageStatus.Unknown;
			timeStamp = null;

			if (!IsConfigured)
			{
				return GetNotConfiguredResult();
			}

			var errors = new List<DetailedMessage>();

			ICommunicationObject obj = null;

			try
			{
				var client = GetClient();
				obj = client;
				ErvCodeData.GetX509Certificate(out var certificate);
				client.ClientCredentials.ClientCertificate.Certificate = certificate;

				using (new OperationContextScope(client.InnerChannel))
				{
					var mimeMessageEncoderSettings = GetSettings();
					OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = mimeMessageEncoderSettings;

					var request = new NachrichtStatusRequest();
					request.AuthenticationToken = ErvCodeData.Code;
					request.UebermittlungsstellenInfo = GetUebermittlungsstellenInfoTyp;
					request.Nachrichtenkennung = new NachrichtenkennungTyp
					{
						NachrichtId = messageId
					};

					var response = client.NachrichtStatus(request);

					ThrowIfFehler(response?.Item);

					object rawResult = response?.Item;
					var ergebnis = rawResult as StatusTyp;

					if (ergebnis == null)
					{
						errors.Add(new DetailedMessage(null, ErvRenrotroRes.NoResultFromStatusAbfragenErrorMessage, null));
					}
					else
					{
						// Only three codes are mapped. Any other code leaves status Unknown, while
						// timeStamp is still taken from the reply.
						switch (ergebnis.Code)
						{
							case NachrichtStatuscode.EINGELANGT:
								status = ErvOutgoingMessageStatus.Accepted;
								break;
							case NachrichtStatuscode.gefasst:
							case NachrichtStatuscode.ZUGESTELLT:
								// delivered: the result can be fetched (ProcessMessageResult)
								status = ErvOutgoingMessageStatus.Validated;
								break;
						}

						timeStamp = ergebnis.Zeitpunkt;
					}
				}
			}
			catch (Exception ex)
			{
				HandleException(ex, errors);
			}
			finally
			{
				// WCF, Client-CommunicationObjects (für die ERV-Client-Objekte) in keinem "Faulted State"
				// benötigen ein Close für den finalen Dispose. Diese Wrapper/Extensions prüfen den State
				// des CommunicationObjects und rufen die entsprechende Methode (Close / Abort). um Exceptions
				// im Dispose zu verhindern.
				CloseAndDisposeCommunicationObject(obj);
			}

			return new ErvResult(null, null, errors);
		}


		/// <summary>
		/// Ermittelt das Resultat einer Nachricht.
		/// </summary>
		/// <param name="message">Die Nachricht</param>
		/// <param name="statusTimeStamp">Der Zeitpunkt der Statusänderung, falls ein Status-Resultat daraus resultiert.</param>
		/// <returns>Das Ergebnis.</returns>
		public ErvResult ProcessMessageResult(Schriftsatz message, DateTime? statusTimeStamp)
		{
			if (!IsConfigured)
			{
				return GetNotConfiguredResult();
			}

			var errors = new List<DetailedMessage>();
			var warnings = new List<DetailedMessage>();

			ICommunicationObject obj = null;

			try
			{
				// Falls das resultat zum Zeitpunkt des letzten Status abgefragt datum nicht angegeben wurde,
				// wird der letzte Transitionsozeitpunkt verwendet.
				if (statusTimeStamp == null)
				{
					// When no time is given, the first LocalyTransferred history entry supplies
					// it, and the current time is used if there is no such entry or it has no
					// time. The time later selects the result parser's app version and is passed
					// to UpdateState.
					var statusMessageReceived = message.History.FirstOrDefault(h => h.State == State.LocalyTransferred);

					if (statusMessageReceived != null)
					{
						if (statusMessageReceived.Timestamp != null)
						{
							statusTimeStamp = statusMessageReceived.Timestamp;
						}
					}

					if (statusTimeStamp == null)
					{
						statusTimeStamp = DateTime.Now;
					}
				}
				var client = GetClient();
				obj = client;
				ErvCodeData.GetX509Certificate(out var certificate);
				client.ClientCredentials.ClientCertificate.Certificate = certificate;

				// Senden...
				using (new OperationContextScope(client.InnerChannel))
				{
					var mimeMessageEncoderSettings = GetSettings();
					OperationContext.Current.OutgoingMessageProperties["MimeMessageEncoderSettings"] = mimeMessageEncoderSettings;

					var request = new NachweisAbholenRequest();
					request.AuthenticationToken = ErvCodeData.Code;
					request.UebermittlungsstellenInfo = GetUebermittlungsstellenInfoTyp;
					request.Nachrichtenkennung = new NachrichtenkennungTyp
					{
						NachrichtId = message.MessageId
					};

					var response = client.NachweisAbholen(request);

					ThrowIfFehler(response?.Item);

					object rawResult = response?.Item;
					var messageResult = rawResult as ERVNachrichtNachweisTyp;

					if (messageResult == null)
					{
						errors.Add(new DetailedMessage(null, ErvRenrotroRes.NoResultFromProcessMessageResultErrorMessage, null));
					}
					else
					{
						State messageResultState;

						// Only a positive receipt counts as ServerParsed. Every other kind of
						// receipt sets TransactionError and is parsed for details.
						if (messageResult.Nachweisart == NachweisArt.POSITIV)
						{
							messageResultState = State.ServerParsed;
						}
						else
						{
							messageResultState = State.TransactionError;
						}

						if (messageResultState == State.TransactionError)
						{
							// Only non-positive receipts are parsed. The parser writes its details
							// into the existing message instead of creating a new one.
							var mimeDecondingData = OperationContext.Current.IncomingMessageProperties["MimeDecodingData"] as MimeDecodingData;

							try
							{
								var appInfo = ErvAppVersionManager.Instance.AppInfos.Where(ai => ai.HasErvApplicationId(GetErvApplicationId(messageResult.Sender))).FirstOrDefault();

								if (appInfo != null)
								{
									IErvAppVersionInfo appVersionInfo = null;

									// The app version valid at statusTimeStamp is chosen for the
									// result parser.
									appVersionInfo = ErvAppVersionManager.Instance.GetVersionInfo(appInfo.Id, null, statusTimeStamp.Value, IsTestServer);

									var attachmentInfos = new List<AttachmentInfo>();

									foreach (var anhang in messageResult.Anhang)
									{
										if ((anhang.Art == AnhangArt.PAYLOAD) || (anhang.Art == AnhangArt.attachment))
										{
											var raKind = anhang.Art == AnhangArt.PAYLOAD ? AttachmentInfoKind.Payload : AttachmentInfoKind.Document;
											var cid = Encoding.UTF8.GetString(anhang.Content);
											// A part that cannot be found or loaded as XML adds a
											// warning and is skipped.
											var attachmentItem = mimeDecondingData.Boundary.FindAttachmentByCid(cid);
											try
											{
												using (FileStream stream = new FileStream(attachmentItem.AsAttachment.AttachmentFilePath, FileMode.Open, FileAccess.Read))
												{
													var xd = XDocument.Load(stream);
													attachmentInfos.Add(new AttachmentInfo(raKind, xd.Root.Name));
												}
											}
											catch (Exception ex2)
											{
												LxApp.TraceException(ex2);
												warnings.Add(new DetailedMessage(MessageType.Warning, null, ex2.Message, ex2.ToString()));
											}
										}
									}


									var parser = ErvAppVersionManager.Instance.GetParserInfo(appVersionInfo.Id, attachmentInfos, true).CreateParser() as IErvResultParser;

									var messageData = GetMessageData(messageResult, mimeDecondingData, out var messageDataErrorMessage, out var messageDataErrorDetail);

									if (messageData != null)
									{
										parser.Parse(messageData, message);
									}
									else
									{
										warnings.Add(new DetailedMessage(MessageType.Warning, null, messageDataErrorMessage, messageDataErrorDetail));
									}
								}
							}
							catch (Exception ex)
							{
								LxApp.TraceException(ex);
								warnings.Add(new DetailedMessage(MessageType.Warning, null, ex.Message, ex.ToString()));
							}
						}

						// The state is updated even when parsing added warnings, with
						// statusTimeStamp as its time.
						InvokeOnDispatcher.Invoke(() =>
						{
							SchriftsatzLogic.UpdateState(message, messageResultState, statusTimeStamp);
						});
					}
				}
			}
			catch (Exception ex)
			{
				HandleException(ex, errors);
			}
			finally
			{
				// WCF, Client-CommunicationObjects (für die ERV-Client-Objekte) in keinem "Faulted State"
				// benötigen ein Close für den finalen Dispose. Diese Wrapper/Extensions prüfen den State
				// des CommunicationObjects und rufen die entsprechende Methode (Close / Abort). um Exceptions
				// im Dispose zu verhindern.
				CloseAndDisposeCommunicationObject(obj);
			}

			return new ErvResult(null, warnings, errors);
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
			// Like the other delegating methods below, this passes the active code to
			// ErvRenrotroCommon after the configuration check.
			return ErvRenrotroCommon.GetOutgoingMessageIds(ErvCodeData, out idList);
		}

		/// <summary>
		/// Reads a message kept outside the service (its payload XML, e.g. a file from an archive).
		/// </summary>
		public ErvResult GetIncomingMessage(Stream stream, out Schriftsatz message)
		{
			// Reading from a stream needs no connection, so there is no IsConfigured check; only
			// the test-server flag is passed on.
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

		public ErvResult GetCosts(ErvQueryScope scope, out IEnumerable<dynamic> costs)
		{
			// Costs are answered as not supported, without any configuration check.
			return ErvRenrotroCommon.GetCostsNotSupported(out costs);
		}

		/// <summary>
		/// Prüft ob es sich in dem Resultat um einen bestimmten Fehlercode handelt.
		/// </summary>
		/// <param name="result">Das Resultat.</param>
		/// <param name="kind">Der Fehlercode.</param>
		/// <returns>Ist <c>true</c>, wenn es einen bestimmten Fehlercode enthält.</returns>
		public bool CheckIfErrorOfKind(ErvResult result, ErvErrorKind kind)
		{
			// A result without errors matches no kind. Each kind matches when any error carries
			// one of its fixed service codes, and kinds outside the switch return false.
			if (!result.HasErrors)
			{
				return false;
			}
			switch (kind)
			{
				case ErvErrorKind.AccouncementDay:
					return result.Errors.Any(dm => dm.Code == "UVST-5063") || result.Errors.Any(dm => dm.Code == "UVST-5069");
				case ErvErrorKind.BulkInsert:
					return result.Errors.Any(dm => dm.Code == "WEBERV-1550");
				case ErvErrorKind.Connection:
					return result.Errors.Any(dm => dm.Code == "WEBERV-1550");
				case ErvErrorKind.NotAvailable:
					return result.Errors.Any(dm => dm.Code == "WEBERV-1004");
				case ErvErrorKind.ProcessingSystem:
					return result.Errors.Any(dm => dm.Code == "WEBERV-1027");
				default:
					return false;
			}
		}
		#endregion
	}
}
