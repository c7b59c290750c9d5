using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Xml.Linq;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.ERV.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Services.ERV.RENROTRO.Resources;
using UserAdmin = Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1;

namespace Garnodex.Services.ERV.RENROTRO
{
	/// <summary>
	/// The operations ErvRenrotroService (protocol V2) and ErvRenrotroServiceV2 (protocol V3) share:
	/// the user admin port of the transfer office (logs, delivery interruptions), the sent filings
	/// that wait for a result, and a message read from a stream.
	/// </summary>
	internal static class ErvRenrotroCommon
	{
		/// <summary>
		/// The user admin port of the code's server, authenticated with the code's certificate
		/// (the way ERVClient's UserAdminService calls it).
		/// </summary>
		private static UserAdmin.userAdminPortTypeClient GetUserAdminClient(ErvCodeData codeData)
		{
			var uri = LxApp.Instance.Settings.GetValue<string>(codeData.IsTestServer ? Constants.UserAdminPortUriTestSid : Constants.UserAdminPortUriSid);
			var binding = ErvRenrotroBinding.Create(System.ServiceModel.Channels.MessageVersion.Soap11);
			binding.Https.RequireClientCertificate = true;
			binding.Https.TransferMode = TransferMode.Buffered;
			binding.Https.KeepAliveEnabled = true;

			var client = new UserAdmin.userAdminPortTypeClient(binding.Binding, new EndpointAddress(uri));
			codeData.GetX509Certificate(out X509Certificate2 certificate);
			client.ClientCredentials.ClientCertificate.Certificate = certificate;
			client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
			client.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;
			return client;
		}

		/// <summary>
		/// Runs one user admin call; faults and exceptions become errors of the result.
		/// </summary>
		private static ErvResult CallUserAdmin(ErvCodeData codeData, Action<UserAdmin.userAdminPortTypeClient> call)
		{
			var errors = new List<DetailedMessage>();
			UserAdmin.userAdminPortTypeClient client = null;
			try
			{
				client = GetUserAdminClient(codeData);
				call(client);
			}
			catch (FaultException<UserAdmin.ERVException> ex)
			{
				LxApp.TraceException(ex);
				errors.Add(ex.Detail != null
					? new DetailedMessage(ex.Detail.faultcode, ex.Detail.faultmessage, ex.Detail.faultdetail)
					: new DetailedMessage(ex.Code.Name, ex.Message, ex.ToString()));
			}
			catch (Exception ex)
			{
				LxApp.TraceException(ex);
				errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
			}
			finally
			{
				if (client != null)
				{
					if (client.State == CommunicationState.Faulted)
						client.Abort();
					else
						try { client.Close(); } catch (Exception) { client.Abort(); }
				}
			}
			return new ErvResult(errors: errors);
		}

		/// <summary>
		/// The log entries of the code, of its group or of all codes (the group admin's scopes).
		/// </summary>
		internal static ErvResult GetLogs(ErvCodeData codeData, ErvQueryScope scope, out IEnumerable<object> logs)
		{
			IEnumerable<object> result = null;
			var ervResult = CallUserAdmin(codeData, client =>
			{
				var request = new UserAdmin.ERVQueryScope
				{
					scope = scope == ErvQueryScope.All ? UserAdmin.ERVQueryScopeScope.all
						: scope == ErvQueryScope.Group ? UserAdmin.ERVQueryScopeScope.group : UserAdmin.ERVQueryScopeScope.teilnehmer,
					Teilnehmer = codeData.Code,
				};
				result = client.GetLogs(request)?.LogEntries ?? new UserAdmin.LogEntry[0];
			});
			logs = result;
			return ervResult;
		}

		/// <summary>
		/// The delivery interruptions of the code from today on, as DateRange (start, end).
		/// </summary>
		internal static ErvResult GetDeliveryInterruptions(ErvCodeData codeData, out IEnumerable<object> dateRangeList)
		{
			IEnumerable<object> result = null;
			var ervResult = CallUserAdmin(codeData, client =>
			{
				var response = client.GetVacation(new UserAdmin.GetVacationRequest { Teilnehmer = codeData.Code, From = DateTime.Today });
				result = response?.VacationList ?? new UserAdmin.DateRange[0];
			});
			dateRangeList = result;
			return ervResult;
		}

		/// <summary>
		/// Sets the delivery interruptions of the code; each entry has a start and an end (a
		/// DateRange as GetDeliveryInterruptions returns it, or any object with start/end).
		/// </summary>
		internal static ErvResult SetDeliveryInterruptions(ErvCodeData codeData, IEnumerable<object> dateRangeList)
		{
			return CallUserAdmin(codeData, client =>
			{
				var ranges = (dateRangeList ?? Enumerable.Empty<object>())
					.Select(d => d as UserAdmin.DateRange ?? new UserAdmin.DateRange { start = (DateTime)((dynamic)d).start, end = (DateTime)((dynamic)d).end })
					.ToArray();
				client.SetVacation(new UserAdmin.SetVacationRequest { Teilnehmer = codeData.Code, VacationList = ranges });
			});
		}

		/// <summary>
		/// The sent filings of the code that wait for their result.
		/// </summary>
		internal static ErvResult GetOutgoingMessageIds(ErvCodeData codeData, out IEnumerable<LxId> idList)
		{
			idList = null;
			try
			{
				var code = codeData.Code;
				idList = LxApp.Instance.ObjectAccess.GetIdList<Schriftsatz>(null, s => s.State == State.Sent && s.SenderCode == code).ToList();
				return new ErvResult();
			}
			catch (Exception ex)
			{
				LxApp.TraceException(ex);
				return new ErvResult(errors: new List<DetailedMessage> { new DetailedMessage(null, ex.Message, ex.ToString()) });
			}
		}

		/// <summary>
		/// An incoming message kept outside the service, e.g. a file taken from an archive: the
		/// stream holds its payload XML. It is parsed by the parser of the ERV application whose
		/// attachment info matches the root element, otherwise it is kept as an unspecific return,
		/// as a fetched message is.
		/// </summary>
		internal static ErvResult ReadMessage(Stream stream, bool isTestServer, out Schriftsatz message)
		{
			message = null;
			try
			{
				var directory = Path.Combine(LxApp.Instance.TempDir, "ervatt");
				Directory.CreateDirectory(directory);
				var path = Path.Combine(directory, Guid.NewGuid().ToString("N") + ".xml");
				using (var file = new FileStream(path, FileMode.Create, FileAccess.Write))
				{
					stream.CopyTo(file);
				}

				XName rootName;
				using (var file = new FileStream(path, FileMode.Open, FileAccess.Read))
				{
					rootName = XDocument.Load(file).Root.Name;
				}

				var messageData = new MessageData(new AttachmentPayload(path));
				var attachmentInfos = new[] { new AttachmentInfo(AttachmentInfoKind.Document, rootName) };
				foreach (var appInfo in ErvAppVersionManager.Instance.AppInfos)
				{
					IErvAppVersionInfo versionInfo;
					IErvParserInfo parserInfo;
					try
					{
						versionInfo = ErvAppVersionManager.Instance.GetVersionAndParserInfo(appInfo.Id, attachmentInfos, out parserInfo, null, null, isTestServer);
					}
					catch (Exception)
					{
						// this application has no parser for the root element
						continue;
					}

					if (parserInfo.CreateParser() is IErvIncomingParser parser)
					{
						message = parser.Parse(messageData);
						message.InterfaceVersionId = versionInfo.Id;
						message.InterfaceVersion = versionInfo.Name;
						break;
					}
				}

				if (message == null)
				{
					message = new UnspezifischerRueckverkehrParser().Parse(messageData);
				}
				message.Foreign = true;
				return new ErvResult();
			}
			catch (Exception ex)
			{
				LxApp.TraceException(ex);
				message = null;
				return new ErvResult(errors: new List<DetailedMessage> { new DetailedMessage(null, ex.Message, ex.ToString()) });
			}
		}

		/// <summary>
		/// The transfer office offers no cost query (its user admin port's GetCostInfo carries no
		/// data); the result says so.
		/// </summary>
		internal static ErvResult GetCostsNotSupported(out IEnumerable<object> costs)
		{
			costs = null;
			return new ErvResult(errors: new List<DetailedMessage> { new DetailedMessage(null, ErvRenrotroRes.GetCostsNotSupportedErrorMessage, null) });
		}
	}
}
