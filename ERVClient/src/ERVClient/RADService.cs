/*
 * Queries a lawyer-data web service over SOAP 1.1 and HTTPS. Rad fetches one record keyed by
 * change date or address code, and RadSearch searches by name and address fields. Both build a
 * fresh client through GetClient, which picks the test or production endpoint from
 * Config.Instance.TestServer and resolves it through Config.Instance.GetServiceUri. Both fill a
 * request with an MD5-hashed login, a method string and machine and software details, then write
 * any returned payloads into Config.Instance.TempDir as attachment files. Exceptions raised during
 * a call are not rethrown; they come back as DetailedMessage entries on the ErvResult.
 */
using ERVClient.Extensions;
using Garnodex.Services.ERV.RENROTRO;
using Garnodex.Services.External.RENROTRO.V2;
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ERVClient
{
    class RADService
    {
        /// <summary>
        /// Read from configuration on each access, so a changed TestServer setting affects the next
        /// client that GetClient builds.
        /// </summary>
        public bool IsTestServer
        {
            get { return Config.Instance.TestServer; }
        }

        /// <summary>
        /// The timeout is in seconds, so 30 becomes a 30-second TimeSpan; a null timeout is passed
        /// on to ErvRenrotroBinding.Create as a null TimeSpan.
        /// </summary>
        private ErvRenrotroBinding CreateBinding(int? timeout)
        {
            TimeSpan? ts = null;
            if (timeout.HasValue)
            {
                ts = new TimeSpan(0, 0, timeout.Value);
            }
            var binding = ErvRenrotroBinding.Create(MessageVersion.Soap11, false, ts);
            // Buffered transfer with keep-alive. Unlike the user admin binding, this one sets no
            // client-certificate requirement; the caller is identified by the Login block of the
            // request.
            binding.Https.TransferMode = TransferMode.Buffered;
            binding.Https.KeepAliveEnabled = true;
            return binding;
        }

        /// <summary>
        /// A new client is created per call, and the endpoint depends only on configuration.
        /// </summary>
        private uvstPortClient GetClient(ERVMessage message)
        {
            string address;
            if (IsTestServer)
            {
                address = "https://tst-ws.zensatro.at/mws/services/RadPort";
            }
            else
            {
                address = "https://ws.zensatro.at/mws/services/RadPort";
            }
            var endpoint = new EndpointAddress(Config.Instance.GetServiceUri(address));

            return new uvstPortClient(CreateBinding(Config.Instance.Timeout).Binding, endpoint);
        }

        /// <summary>
        /// Picks the single key for a Rad request. A set change date wins; otherwise a non-blank
        /// address code is used. With neither, a NullReferenceException is thrown, which Rad
        /// catches and reports as a detail message.
        /// </summary>
        private object GetRadChoice(RechtsanwaltsDatenSucheIntern rechtsanwaltsDatenSucheIntern)
        {
            if (rechtsanwaltsDatenSucheIntern.AenderungsDatum.HasValue)
            {
                // Boxing a nullable that has a value yields a boxed DateTime, so the request item
                // receives a plain date.
                return rechtsanwaltsDatenSucheIntern.AenderungsDatum;
            }
            else if (!String.IsNullOrWhiteSpace(rechtsanwaltsDatenSucheIntern.Anschriftcode))
            {
                return rechtsanwaltsDatenSucheIntern.Anschriftcode;
            }
            else
            {
                throw new NullReferenceException("AenderungsDatum or Anschriftcode required");
            }
        }

        /// <summary>
        /// Fetches one lawyer-data record with method UVST_RAD and saves its payloads as files. If
        /// a failure occurs before the response arrives, OutMessage stays null. If a failure occurs
        /// while writing files, OutMessage holds only the attachments written so far.
        /// </summary>
        internal ErvResult Rad(ERVMessage message)
        {
            var resultDetails = new List<DetailedMessage>();
            ERVMessage result = null;
            List<DetailedMessage> warnings = new List<DetailedMessage>();
            try
            {
                var client = GetClient(message);

                // VSTPassword is sent as its MD5 hex digest; a null password throws inside
                // ToMd5Hash and is caught below. Setting UsewareKostenSpecified to false keeps the
                // optional UsewareKosten value out of the serialized request.
                var request = new UvstAnfrageDaten()
                {
                    AbfrageZeitpunkt = DateTime.Now,
                    Login = new Login()
                    {
                        Password = message.VSTPassword.ToMd5Hash(),
                        Username = message.VSTUser,
                    },
                    AnfrageArt = new AnfrageArt()
                    {
                        Methode = "UVST_RAD",
                        Item = new RechtsanwaltsDaten()
                        {
                            Item = GetRadChoice(message.RechtsanwaltsDatenSuche)
                        }
                    },
                    UvstInfo = new UvstInfo()
                    {
                        Betriebssystem = Environment.OSVersion.ToString(),
                        GeraeteName = Environment.MachineName,
                        SoftwareHerstellerId = Config.Instance.ErvSoftwareId,
                        SoftwareName = Config.Instance.ErvSoftwareName,
                        SoftwareVersion = Config.Instance.ErvSoftwareVersion,
                        UsewareKostenSpecified = false
                    },
                };

                // This is a synchronous call; a service-side fault arrives as
                // FaultException<UvstFault> and is handled by the first catch.
                var erg = client.getRechtsanwaltsDaten(request);

                // Created before the payload is inspected, so a completed call returns a non-null
                // OutMessage even when no ErgebnisTyp came back; Attachemnts is then left
                // unassigned.
                result = new ERVMessage();

                // The type pattern also covers null: if ErgebnisArt is null or its Item is another
                // type, no files are written.
                if (erg.ErgebnisArt?.Item is ErgebnisTyp typ)
                {
                    // Created on demand so the FileStream below does not fail on a missing
                    // directory.
                    if (!Directory.Exists(Config.Instance.TempDir))
                    {
                        Directory.CreateDirectory(Config.Instance.TempDir);
                    }

                    result.Attachemnts = new List<GeneralAttachment>();

                    // A null XmlStream makes the lifted comparison false, so it is skipped without
                    // throwing; only the first element of the array is written.
                    if (typ.XmlStream?.Length > 0)
                    {
                        // The name uses the first 6 hex characters of a new GUID, for example
                        // Kanzeil_3f9a1c.xml; FileMode.Create overwrites a file that already has
                        // the same name.
                        string xmlPath = Path.Combine(Config.Instance.TempDir, "Kanzeil_" + Guid.NewGuid().ToString("n").Substring(0, 6) + ".xml");
                        using (var stream = new MemoryStream(typ.XmlStream[0]))
                        {
                            using (var fileStream = new FileStream(xmlPath, FileMode.Create, FileAccess.ReadWrite))
                            {
                                // The new MemoryStream starts at position 0, so the whole payload
                                // is copied. The using blocks close the file before the path is
                                // handed back to the caller.
                                stream.CopyTo(fileStream);
                                fileStream.Flush();
                                result.Attachemnts.Add(new GeneralAttachment() { FullPath = xmlPath, Name = "XML" });
                            }
                        }
                    }

                    if (typ.FileStream?.Length > 0)
                    {
                        // The FileStream payload is a single byte array, written whole under its
                        // own random name and listed as the attachment named JSON.
                        string jsonPath = Path.Combine(Config.Instance.TempDir, "Kanzeil_" + Guid.NewGuid().ToString("n").Substring(0, 6) + ".xml");
                        using (var stream = new MemoryStream(typ.FileStream))
                        {
                            using (var fileStream = new FileStream(jsonPath, FileMode.Create, FileAccess.ReadWrite))
                            {
                                stream.CopyTo(fileStream);
                                fileStream.Flush();
                                result.Attachemnts.Add(new GeneralAttachment() { FullPath = jsonPath, Name = "JSON" });
                            }
                        }
                    }
                }
            }
            catch (FaultException<UvstFault> faultEx)
            {
                // The fault detail supplies the code, message and detail text, so callers can tell
                // service faults from local failures, which have a null code.
                resultDetails.Add(new DetailedMessage(faultEx.Detail.faultCode, faultEx.Detail.faultMessage, faultEx.Detail.faultDetail));
            }
            catch (Exception ex)
            {
                // Any other failure is reported with a null code and the full exception text. This
                // covers a missing key from GetRadChoice, a connection problem and an I/O error.
                resultDetails.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }

            // Failures travel in resultDetails rather than as exceptions; warnings stays empty for
            // this operation.
            return new ErvResult(warnings, null, resultDetails, null)
            {
                OutMessage = result
            };
        }

        /// <summary>
        /// Follows the same flow as Rad but uses method UVST_RAD_SUCHE, with a search object copied
        /// field by field from RechtsanwaltsDatenSuche. A null RechtsanwaltsDatenSuche throws
        /// NullReferenceException, which is caught below.
        /// </summary>
        internal ErvResult RadSearch(ERVMessage message)
        {
            var resultDetails = new List<DetailedMessage>();
            ERVMessage result = null;
            List<DetailedMessage> warnings = new List<DetailedMessage>();
            try
            {
                var client = GetClient(message);

                var request = new UvstAnfrageDaten()
                {
                    AbfrageZeitpunkt = DateTime.Now,
                    Login = new Login()
                    {
                        Password = message.VSTPassword.ToMd5Hash(),
                        Username = message.VSTUser,
                    },
                    AnfrageArt = new AnfrageArt()
                    {
                        Methode = "UVST_RAD_SUCHE",
                        Item = new RechtsanwaltsDatenSuche()
                        {
                            name1 = message.RechtsanwaltsDatenSuche.Name1,
                            name2 = message.RechtsanwaltsDatenSuche.Name2,
                            anschriftcode = message.RechtsanwaltsDatenSuche.Anschriftcode,
                            ort = message.RechtsanwaltsDatenSuche.Ort,
                            plz = message.RechtsanwaltsDatenSuche.PLZ,
                            strasse = message.RechtsanwaltsDatenSuche.Strasse
                        }
                    },
                    UvstInfo = new UvstInfo()
                    {
                        Betriebssystem = Environment.OSVersion.ToString(),
                        GeraeteName = Environment.MachineName,
                        SoftwareHerstellerId = Config.Instance.ErvSoftwareId,
                        SoftwareName = Config.Instance.ErvSoftwareName,
                        SoftwareVersion = Config.Instance.ErvSoftwareVersion,
                        UsewareKostenSpecified = false
                    },
                };

                // Response handling matches Rad apart from the file name prefix and the .json
                // extension of the second file.
                var erg = client.getRechtsanwaltsDatenSuche(request);

                result = new ERVMessage();

                // Same null-safe type check as in Rad: without an ErgebnisTyp, OutMessage is
                // returned without attachments.
                if (erg.ErgebnisArt?.Item is ErgebnisTyp typ)
                {
                    if (!Directory.Exists(Config.Instance.TempDir))
                    {
                        Directory.CreateDirectory(Config.Instance.TempDir);
                    }

                    result.Attachemnts = new List<GeneralAttachment>();

                    if (typ.XmlStream?.Length > 0)
                    {
                        // The file name is a fixed prefix plus 6 GUID hex characters, for example
                        // RechtsanwaltsdatenDtos_3f9a1c.xml.
                        string xmlPath = Path.Combine(Config.Instance.TempDir, "RechtsanwaltsdatenDtos_" + Guid.NewGuid().ToString("n").Substring(0, 6) + ".xml");
                        using (var stream = new MemoryStream(typ.XmlStream[0]))
                        {
                            using (var fileStream = new FileStream(xmlPath, FileMode.Create, FileAccess.ReadWrite))
                            {
                                stream.CopyTo(fileStream);
                                fileStream.Flush();
                                result.Attachemnts.Add(new GeneralAttachment() { FullPath = xmlPath, Name = "XML" });
                            }
                        }
                    }

                    if (typ.FileStream?.Length > 0)
                    {
                        // Given the same 6 GUID hex characters, this file name differs from the
                        // XML one only by its .json extension.
                        string jsonPath = Path.Combine(Config.Instance.TempDir, "RechtsanwaltsdatenDtos_" + Guid.NewGuid().ToString("n").Substring(0, 6) + ".json");
                        using (var stream = new MemoryStream(typ.FileStream))
                        {
                            using (var fileStream = new FileStream(jsonPath, FileMode.Create, FileAccess.ReadWrite))
                            {
                                stream.CopyTo(fileStream);
                                fileStream.Flush();
                                result.Attachemnts.Add(new GeneralAttachment() { FullPath = jsonPath, Name = "JSON" });
                            }
                        }
                    }
                }
            }
            catch (FaultException<UvstFault> faultEx)
            {
                // Service faults keep their own code, message and detail, as in Rad.
                resultDetails.Add(new DetailedMessage(faultEx.Detail.faultCode, faultEx.Detail.faultMessage, faultEx.Detail.faultDetail));
            }
            catch (Exception ex)
            {
                // Local failures, including a null search object or an I/O error, get a null code
                // and the full exception text.
                resultDetails.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
            }

            return new ErvResult(warnings, null, resultDetails, null)
            {
                OutMessage = result
            };
        }

        /// <summary>
        /// Formats a fault as code, colon and message, so code E1 with message x gives "E1: x"; a
        /// null fault gives null.
        /// </summary>
        private static string FaultToString(UvstFault fault)
        {
            if (fault is null) { return null; }
            return fault.faultCode + ": " + fault.faultMessage;
        }
    }
}
