/*
 * Calls a user administration SOAP service over HTTPS to read log entries and to set or read a
 * participant's vacation periods. The service authenticates the caller with a client certificate.
 * Each operation builds a fresh client through GetClient, which picks the test or production
 * endpoint from Config.Instance.TestServer and resolves it through Config.Instance.GetServiceUri.
 * GetClient also attaches the certificate that Config.Instance.GetCertificate2 returns for the
 * message. Proxy response types are copied into ERVMessage-side types such as LogEntry and
 * VacationEntry for the caller. Exceptions are caught and returned as DetailedMessage entries in
 * the ErvResult.
 */
using Garnodex.Helpers.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Cryptography;
using Garnodex.Services.ERV.RENROTRO;
using System.IO;

namespace ERVClient
{
    internal class UserAdminService
    {
        public bool IsTestServer
        {
            get { return Config.Instance.TestServer; }
        }

        /// <summary>
        /// Timeout is in seconds, as in RADService, but this binding also requires a client
        /// certificate on the transport.
        /// </summary>
        private ErvRenrotroBinding CreateBinding(int? timeout)
        {
            TimeSpan? ts = null;
            if (timeout.HasValue)
            {
                ts = new TimeSpan(0, 0, timeout.Value);
            }
            var binding = ErvRenrotroBinding.Create(MessageVersion.Soap11, false, ts);
            // Pairs with the certificate set in GetClient; this service identifies the caller by
            // certificate rather than by a login block in the request.
            binding.Https.RequireClientCertificate = true;
            binding.Https.TransferMode = TransferMode.Buffered;
            binding.Https.KeepAliveEnabled = true;
            return binding;
        }

        /// <summary>
        /// A new client is created per call, with an endpoint chosen by IsTestServer and a
        /// certificate chosen per message.
        /// </summary>
        private Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1.userAdminPortTypeClient GetClient(ERVMessage message)
        {
            string address;
            if (IsTestServer)
            {
                address = "https://tst-erv.zensatro.at/services/userAdminPort";
            }
            else
            {
                address = "https://erv1.zensatro.at/services/userAdminPort";
            }
            var endpoint = new EndpointAddress(Config.Instance.GetServiceUri(address));

            var client = new Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1.userAdminPortTypeClient(CreateBinding(Config.Instance.Timeout).Binding, endpoint);
            // The certificate is selected by Config.Instance.GetCertificate2 from the message. Any
            // exception thrown while selecting it happens inside an operation's try block and is
            // reported as a detail message.
            client.ClientCredentials.ClientCertificate.Certificate = Config.Instance.GetCertificate2(message);

            return client;
        }

        /// <summary>
        /// Fetches log records for a query scope. ErvQueryScope is required, and its Scope string
        /// must name a value of the proxy's ERVQueryScopeScope enum.
        /// </summary>
        internal ErvResult GetLogs(ERVMessage message)
        {
            var resultDetails = new List<DetailedMessage>();
            ERVMessage result = null;
            List<DetailedMessage> warnings = new List<DetailedMessage>();
            try
            {
                if (message.ErvQueryScope == null)
                {
                    // Checked up front so the result details name the missing input instead of
                    // showing a bare null dereference further down.
                    throw new NullReferenceException("ErvQueryScope");
                }

                var client = GetClient(message);

                // Enum.Parse is case-sensitive here. An unknown name throws ArgumentException and
                // a null Scope throws ArgumentNullException; both land in the catch below.
                var request = new Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1.ERVQueryScope()
                {
                    scope = (Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1.ERVQueryScopeScope)Enum.Parse(typeof(Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1.ERVQueryScopeScope), message.ErvQueryScope.Scope),
                    Teilnehmer = message.ErvQueryScope.Teilnehmer,
                    RecordLimit = message.ErvQueryScope.RecordLimit,
                };
                // Start and end times are optional. The Specified flags tell the serializer to
                // send a value only when one was given, so an open-ended range omits the element.
                if (message.ErvQueryScope.StartTime.HasValue)
                {
                    request.StartTime = message.ErvQueryScope.StartTime.Value;
                    request.StartTimeSpecified = true;
                }
                if (message.ErvQueryScope.EndTime.HasValue)
                {
                    request.EndTime = message.ErvQueryScope.EndTime.Value;
                    request.EndTimeSpecified = true;
                }

                // RecordLimit and Teilnehmer are passed through unchanged; any limit on the number
                // of entries returned is applied by the service.
                var response = client.GetLogs(request);

                result = new ERVMessage();

                // The "== true" test treats a null LogEntries like an empty one. In both cases
                // result.LogEntries is not assigned here.
                if (response.LogEntries?.Any() == true)
                {
                    result.LogEntries = new List<LogEntry>();
                    foreach (var logEntry in response.LogEntries)
                    {
                        // Field-by-field copy from the proxy type; the proxy's RemoteIP maps to
                        // RemoteIp.
                        var proxyResult = new LogEntry()
                        {
                            Aktenzeichen = logEntry.Aktenzeichen,
                            Anwendung = logEntry.Anwendung,
                            Dienststelle = logEntry.Dienststelle,
                            Exception = logEntry.Exception,
                            Gerichtsaktenzeichen = logEntry.Gerichtsaktenzeichen,
                            Kategorie = logEntry.Kategorie,
                            LogLevel = logEntry.LogLevel,
                            LogMessage = logEntry.LogMessage,
                            MessageId = logEntry.MessageId,
                            LogMessageNr = logEntry.LogMessageNr,
                            Operation = logEntry.Operation,
                            RemoteIp = logEntry.RemoteIP,
                            SubjectTeilnehmer = logEntry.SubjectTeilnehmer,
                            Teilnehmer = logEntry.Teilnehmer,
                            Timestamp = logEntry.Timestamp
                        };
                        result.LogEntries.Add(proxyResult);
                    }
                }
            }
            catch(Exception ex)
            {
                // There is no separate fault catch here, so service faults are also reported with
                // a null code and the exception text.
                resultDetails.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }

            // On failure OutMessage is null, because result is only assigned after the service
            // call returns.
            return new ErvResult(warnings, null, resultDetails, null) 
            { 
                OutMessage = result
            };
        }

        /// <summary>
        /// Sends the vacation periods in VacationList for the participant given by ERVCode. Returns
        /// the participant code and vacation list from the response.
        /// </summary>
        internal ErvResult SetVacation(ERVMessage message)
        {
            var resultDetails = new List<DetailedMessage>();
            ERVMessage result = null;
            List<DetailedMessage> warnings = new List<DetailedMessage>();
            try
            {
                var client = GetClient(message);

                // A null VacationList makes Select throw ArgumentNullException before any call is
                // made; the catch below reports it.
                var request = new Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1.SetVacationRequest()
                {
                    Teilnehmer = message.ERVCode,
                    VacationList = message.VacationList.Select(c => new Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1.DateRange
                    {
                        start = c.Start,
                        end = c.End
                    }).ToArray()
                };
                var respone = client.SetVacation(request);

                // On success the response participant is also added as a warning entry with code
                // "Teilnehmer".
                warnings.Add(new DetailedMessage("Teilnehmer", respone.Teilnehmer, null));

                // A null VacationList in the response becomes an empty list, so after a successful
                // call OutMessage.VacationList is not null.
                result = new ERVMessage()
                {
                    ERVCode = respone.Teilnehmer,
                    VacationList = respone.VacationList?.Select(a => new VacationEntry()
                    {
                        End = a.end,
                        Start = a.start
                    }).ToList() ?? new List<VacationEntry>()
                };
            }
            catch (Exception ex)
            {
                resultDetails.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }

            return new ErvResult(warnings, null, resultDetails, null)
            {
                OutMessage = result
            };
        }

        /// <summary>
        /// Reads the vacation periods of the participant in ERVCode, passing VacationFrom as the
        /// From value. The response is mapped the same way as in SetVacation.
        /// </summary>
        internal ErvResult GetVacation(ERVMessage message)
        {
            var resultDetails = new List<DetailedMessage>();
            List<DetailedMessage> warnings = new List<DetailedMessage>();
            ERVMessage result = null;
            try
            {
                var client = GetClient(message);

                // VacationFrom.Value throws InvalidOperationException when VacationFrom is null;
                // this is caught and reported like any other failure.
                var request = new Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1.GetVacationRequest()
                {
                    Teilnehmer = message.ERVCode,
                    From = message.VacationFrom.Value
                };
                var respone = client.GetVacation(request);

                // Like SetVacation, a successful call returns one warning carrying the participant
                // code from the response.
                warnings.Add(new DetailedMessage("Teilnehmer", respone.Teilnehmer, null));

                // A missing vacation list in the response is returned as an empty list rather than
                // null.
                result = new ERVMessage()
                {
                    ERVCode = respone.Teilnehmer,
                    VacationList = respone.VacationList?.Select(a => new VacationEntry()
                    {
                        End = a.end,
                        Start = a.start
                    }).ToList() ?? new List<VacationEntry>()
                };

            }
            catch (Exception ex)
            {
                resultDetails.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }

            // On failure OutMessage is null and the exception details are in resultDetails; on
            // success resultDetails is empty.
            return new ErvResult(warnings, null, resultDetails, null) 
            { 
                OutMessage = result
            };
        }
    }
}
