/*
 * Sends one fee booking to the CommonPort SOAP service and wraps the outcome in an ErvResult.
 * AccountEntgelt is the entry point. It asks GetClient for a fresh proxy, whose binding comes from
 * CreateBinding and whose address is the test or live CommonPort, chosen by
 * Config.Instance.TestServer and passed through Config.Instance.GetServiceUri. It then fills the
 * request from the incoming ERVMessage and the shared Config, and maps the first returned fee
 * entry, or any caught fault, into the result. Settings are read from Config.Instance at call
 * time, so a Config.Load must come first for file settings to apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using ERVClient.Extensions;
using Garnodex.Services.External.RENROTRO.V2;

namespace ERVClient
{
    internal class CommonService
    {
        /// <summary>
        /// Read on every access, so a Config.Load made after this object was created still takes
        /// effect.
        /// </summary>
        public Boolean IsTestServer => Config.Instance.TestServer;

        /// <summary>
        /// timeout is in seconds; null leaves the timespan passed to Create unset. Example: 90
        /// becomes a TimeSpan of 00:01:30.
        /// </summary>
        private Garnodex.Services.ERV.RENROTRO.ErvRenrotroBinding CreateBinding(Int32? timeout)
        {
            TimeSpan? timespan = null;
            if (timeout != null)
                timespan = new TimeSpan(0, 0, timeout.Value);

            var binding = Garnodex.Services.ERV.RENROTRO.ErvRenrotroBinding.Create(
                        System.ServiceModel.Channels.MessageVersion.Soap11,
                        false, timespan);
            // Buffered transfer holds each whole message in memory, and keep-alive lets the HTTPS
            // connection stay open for reuse.
            binding.Https.TransferMode = System.ServiceModel.TransferMode.Buffered;
            binding.Https.KeepAliveEnabled = true;
            return binding;
        }

        /// <summary>
        /// Builds a new proxy on every call, so no client state is shared between calls.
        /// </summary>
        private uvstPortClient GetClient(ERVMessage message)
        {
            string strEndpoint;
            if (this.IsTestServer)
            {
                strEndpoint = "https://tst-ws.zensatro.at/mws/services/CommonPort";
            }
            else
            {
                strEndpoint = "https://ws.zensatro.at/mws/services/CommonPort";
            }

            // With Config.ServerAddress unset, the fixed address above is used unchanged.
            EndpointAddress endpoint = new EndpointAddress(Config.Instance.GetServiceUri(strEndpoint));
            uvstPortClient client = new uvstPortClient(this.CreateBinding(Config.Instance.Timeout).Binding, endpoint);
            // The server certificate must chain to a trusted root, and revocation lists are not
            // consulted.
            client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;
            client.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;
            return client;
        }

        internal ErvResult AccountEntgelt(ERVMessage message)
        {
            List<DetailedMessage> errors = new List<DetailedMessage>();
            ERVMessage outmessage = null;

            try
            {
                // Kept inside the try so that a failure while building the client is also reported
                // in errors instead of escaping.
                var client = GetClient(message);

                // Exactly one fee entry is sent, and the code below reaches it again as
                // Entgelt[0].
                var anfrageArt = new AnfrageArt
                {
                    Methode = "UVST_ETG",
                    Item = new Entgelte
                    {
                        Entgelt = new[]
                    {
                        new EntgelteEntgelt
                        {
                            // Always cut to 25 characters. "eid:" (4) plus the Anwendungskennung
                            // plus 32 hex digits of a fresh GUID is at least 36 long, so Substring
                            // cannot run short even with a null Kennung. With a 5-character
                            // Kennung, 16 GUID digits remain; a Kennung of 21 or more characters
                            // leaves no GUID digits at all.
                            EntgeltId =
                                $"eid:{message.Anwendungskennung}{Guid.NewGuid():N}"
                                    .Substring(0, 25),
                            Betrag = message.UsewareCost,
                            EntgeltAbfrageArt = message.Anwendungskennung,
                            EntgeltArt = EntgeltArt.SessionIndependentTransaction,
                            EntgeltProdukt = "MDXP",
                            Parameter = message.UserwareParameters
                        }
                    }
                    }
                };
                // The password is sent as the result of ToMd5Hash on VSTPassword.
                // UsewareKostenSpecified = false keeps the UsewareKosten element out of the
                // request.
                var request = new UvstAnfrageDaten
                {
                    AbfrageZeitpunkt = DateTime.Now,
                    Login = new Login
                    {
                        Password = message.VSTPassword.ToMd5Hash(),
                        Username = message.VSTUser,
                    },
                    AnfrageArt = anfrageArt,
                    UvstInfo = new UvstInfo
                    {
                        Betriebssystem = Environment.OSVersion.ToString(),
                        GeraeteName = Environment.MachineName,

                        SoftwareHerstellerId = Config.Instance.ErvSoftwareId,
                        SoftwareName = Config.Instance.ErvSoftwareName,
                        SoftwareVersion = Config.Instance.ErvSoftwareVersion,
                        UsewareKostenSpecified = false
                    }
                };

                // The Specified flags tell the XML serializer to write these optional period
                // dates. A date set without its flag is not sent, so each pair must be set
                // together.
                if (message.UserwareFrom.HasValue)
                {
                    ((Entgelte)request.AnfrageArt.Item).Entgelt[0].LeistungszeitraumVonSpecified = true;
                    ((Entgelte)request.AnfrageArt.Item).Entgelt[0].LeistungszeitraumVon = message.UserwareFrom.Value;
                }
                if (message.UserwareTill.HasValue)
                {
                    ((Entgelte)request.AnfrageArt.Item).Entgelt[0].LeistungszeitraumBisSpecified = true;
                    ((Entgelte)request.AnfrageArt.Item).Entgelt[0].LeistungszeitraumBis = message.UserwareTill.Value;
                }



                // A SOAP fault or transport error surfaces here as an exception and skips the
                // mapping below, leaving outmessage null.
                var answer = client.accountEntgelt(request);
                // Created whenever the call returns, so OutMessage is non-null even when the
                // answer carries no fee info. Only the first EntgeltInfo entry is mapped.
                outmessage = new ERVMessage();
                if (answer.ErgebnisArt != null &&
                        answer.ErgebnisArt.Item is EntgelteInfo info &&
                        info.EntgeltInfo?.FirstOrDefault() is EntgelteInfoEntgeltInfo entgeltInfo)
                {
                    outmessage.EntgeltInfo = new EntgeltInfo()
                    {
                        EntgeltId = entgeltInfo.EntgeltId,
                        Verrechnet = entgeltInfo.Verrechnet,
                        Fault = FaultToString(entgeltInfo.UvstFault)
                    };
                }
            }
            catch (FaultException<UvstFault> ex)
            {
                // Typed faults keep the service's code, message and detail. This catch must come
                // before the plain FaultException one, because FaultException<T> derives from it
                // and the compiler rejects an unreachable catch.
                errors.Add(new DetailedMessage(ex.Detail.faultCode, ex.Detail.faultMessage, ex.Detail.faultDetail));
            }
            catch (FaultException ex)
            {
                // An untyped fault has only its message text to report.
                errors.Add(new DetailedMessage(null, ex.Message, null));
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.GetType());
                // Anything else is reported with the full exception text, stack included, as
                // details.
                errors.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }

            // ErvResult's constructor drops empty lists, so Errors is null on success.
            // Informations and Warnings are always null here.
            return new ErvResult(null, null, errors) { OutMessage = outmessage };
        }

        /// <summary>
        /// Example: code X1 and message "denied" give "X1: denied". A missing fault gives null, so
        /// EntgeltInfo.Fault stays unset.
        /// </summary>
        private static string FaultToString(UvstFault fault)
        {
            if (fault is null)
                return null;
            return fault.faultCode + ": " + fault.faultMessage;
        }
    }
}
