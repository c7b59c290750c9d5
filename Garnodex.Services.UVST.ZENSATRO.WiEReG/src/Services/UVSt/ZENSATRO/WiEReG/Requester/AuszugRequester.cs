/*
 * Requests a register excerpt from a SOAP service and turns the answer into files and result
 * messages on the given object. Endpoint, credentials and requester identity come from application
 * settings, and missing values throw before any service call. The returned PDF and identity
 * documents are attached as files. The rest of the response is serialized to XML, which is both
 * attached and parsed into the result. Only when the service reports return code zero are costs
 * looked up, booked and written to the excerpt.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml.Serialization;
using Garnodex.Base;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.WiEReG.Entities;
using Garnodex.Excerpts.WiEReG.Logic;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.External.RENROTRO.V2;
using Garnodex.Services.External.WiEReG.WiEReGManagment;
using Garnodex.Services.UVSt.RENROTRO;
using Garnodex.Services.UVSt.RENROTRO.SystemMethods;
using Garnodex.Services.UVSt.ZENSATRO.WiEReG.Resources;

namespace Garnodex.Services.UVSt.ZENSATRO.WiEReG.Requester
{
    public class AuszugRequester : Requester
    {
        public override void Request(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            // Requester.Create only returns this class for objects whose exact type is
            // WiEReGAuszug, and the rest of the method relies on that type.
            var auszug = lxObject as WiEReGAuszug;
            // This stays true unless the service returns a non-zero code, and it decides whether
            // accounting runs at the end.
            var isChargeable = true;

            // Earlier attachments are removed so that a repeated request does not mix old and new
            // files. Like the final state update, this goes through InvokeOnDispatcher.
            InvokeOnDispatcher.Invoke(() => lxObject.LxFiles.Clear());

            var isTestServerSet = LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId);

            // The RENROTRO test-server flag selects between the test and the production port
            // address settings for this service.
            var settingsId = isTestServerSet ? WiEReGModule.WiEReGTestPortAddressId : WiEReGModule.WiEReGPortAddressId;
            var serverUri = LxApp.Instance.Settings.GetValue<string>(settingsId);

            var client = new AuszugPortClient(WiEReGBindingFactory.Create(), new EndpointAddress(serverUri));

            client.ClientCredentials.UserName.UserName = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGUserNameSettingId);
            client.ClientCredentials.UserName.Password = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGPasswordSettingId);

            auszug.AbfrageVorname = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGGivenNameSettingId);
            auszug.AbfrageNachname = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGFamilyNameSettingId);
            auszug.AbfrageGerburtsdatum = LxApp.Instance.Settings.GetValue<DateTime?>(WiEReGModule.WiEReGBirthDateSettingId);
            auszug.AbfrageBenutzerId = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGUserIdSettingId);

            // All three checks run after the settings are read but before any network call, and
            // they raise the same message.
            if (string.IsNullOrWhiteSpace(client.ClientCredentials.UserName.UserName) || string.IsNullOrWhiteSpace(client.ClientCredentials.UserName.Password))
            {
                throw new Exception(ZENSATROWiEReGRes.NoWiEReGLoginDataMessage);
            }

            if (string.IsNullOrWhiteSpace(auszug.AbfrageVorname) || string.IsNullOrWhiteSpace(auszug.AbfrageNachname))
            {
                throw new Exception(ZENSATROWiEReGRes.NoWiEReGLoginDataMessage);
            }

            // A user id or a birth date is enough on its own; the request fails only when both are
            // missing.
            if (string.IsNullOrWhiteSpace(auszug.AbfrageBenutzerId) && !auszug.AbfrageGerburtsdatum.HasValue)
            {
                throw new Exception(ZENSATROWiEReGRes.NoWiEReGLoginDataMessage);
            }

            client.Endpoint.Behaviors.Add(new CookieMessageInspector("SMCHALLENGE=YES"));

            // When both values are set, the birth date wins and the user id is not sent. Item
            // accepts either a date or a string.
            var queryId = auszug.AbfrageGerburtsdatum ?? (object)auszug.AbfrageBenutzerId;

            var ausw1 =
                new WMSAuszugAbfragerType
                {
                    Familienname = auszug.AbfrageNachname,
                    Vorname = auszug.AbfrageVorname,
                    Item = queryId
                };

            var response = client.GetAuszug(new GetAuszugRequest
            {
                Abfrager = ausw1,
                Stammzahl = WiEReGLogic.NormalizeStammzahl(auszug.Stammzahl),
                Erweitert = auszug.Erweitert,
                Historisch = auszug.Historisch
            });
            
            // Each non-zero code adds one mapped error coded "WRA_<code>", so 2 gives "WRA_2" with
            // the unknown-id text, and any code not listed gets the generic unknown text.
            // Processing does not stop here: the PDF and the XML are still handled.
            if (response.ReturnCode != 0)
            {
                switch (response.ReturnCode)
                {
                    case 1:
                        result.AddError(new DetailedMessage($"WRA_{response.ReturnCode}", ZENSATROWiEReGRes.ReturnCodeTechnicalError));
                        break;
                    case 900:
                        result.AddError(new DetailedMessage($"WRA_{response.ReturnCode}", ZENSATROWiEReGRes.ReturnCodeTestUser));
                        break;
                    case 2:
                        result.AddError(new DetailedMessage($"WRA_{response.ReturnCode}", ZENSATROWiEReGRes.ReturnCodeUnknownId));
                        break;
                    case -1:
                        result.AddError(new DetailedMessage($"WRA_{response.ReturnCode}", ZENSATROWiEReGRes.ReturnCodeNotFinished));
                        break;
                    default:
                        result.AddError(new DetailedMessage($"WRA_{response.ReturnCode}", ZENSATROWiEReGRes.ReturnCodeUnknown));
                        break;
                }

                isChargeable = false;

                // This loop runs only when ErrorMessages is present, since the list may be missing
                // even when the return code is non-zero.
                if (response.ErrorMessages != null)
                {
                    foreach (var errorMessage in response.ErrorMessages)
                    {
                        result.AddError(new DetailedMessage($"WRA_{response.ReturnCode}", errorMessage));
                    }
                }
            }

            // A missing or zero-length PDF only adds warning WRA_1001 and is not treated as an
            // error.
            if (response.Pdf != null && response.Pdf.Length > 0)
            {
                using (var pdfStream = new MemoryStream(response.Pdf))
                {
                    lxObject.AddFile("Auszug", "Auszug.pdf", "application/pdf", content: pdfStream);
                }
            }
            else
            {
                result.AddWarning(new DetailedMessage($"WRA_1001",ZENSATROWiEReGRes.NoPdfAttached));
            }

            if (response.AusweisdatenListe != null)
            {
                // Each identity document becomes its own file, titled with the person's names and
                // named type_number_extension, with the extension derived from its MIME type. An
                // entry without content adds warning WRA_1002, so several such entries add several
                // warnings.
                for (var i = 0; i < response.AusweisdatenListe.Length; i++)
                {
                    var item = response.AusweisdatenListe[i];

                    if (item.Ausweis != null && item.Ausweis.Length > 0)
                    {
                        using (var pdfStream = new MemoryStream(item.Ausweis))
                        {
                            lxObject.AddFile($"Ausweis {item.Familienname} {item.Vorname}",
                                $"{item.AusweisArt}_{item.AusweisNummer}_{MimeTypesAndExtensions.GetExtensionFromMimeType(item.AusweisMimeType)}",
                                item.AusweisMimeType, content: pdfStream);

                        }
                    }
                    else
                    {
                        result.AddWarning(new DetailedMessage($"WRA_1002", ZENSATROWiEReGRes.NoIdentificationAttached));
                    }
                }
            }

            // The binary payloads are cleared after they are attached, so the XML copy holds only
            // the data and not the file bytes a second time.
            response.Pdf = null;

            if (response.AusweisdatenListe != null)
            {
                foreach (var item in response.AusweisdatenListe)
                {
                    item.Ausweis = null;
                }
            }

            var serializer = new XmlSerializer(typeof(GetAuszugResponse));
            using (var stream = new MemoryStream())
            {

                var xmlns = new XmlSerializerNamespaces();

                xmlns.Add("wr", "http://brz.gv.at/namespace/wiereg");
                xmlns.Add("wr1", "http://statistik.at/namespace/wiereg/1#");
                xmlns.Add("pd1", "http://statistik.at/namespace/wiereg/persondata/1#");

                serializer.Serialize(stream, response,xmlns);

                // The position is reset here and again before parsing, so that attaching and
                // parsing each read the whole document from its start.
                stream.Position = 0;

                lxObject.AddFile("Xml", "Xml.xml", "text/xml", content: stream);

                stream.Position = 0;

                // The parser chosen for this excerpt fills the result from the same XML that was
                // attached.
                BaseResponseParser.Create(auszug).ParseFrom(stream, result);
            }

            if (isChargeable)
            {
                // Extra useware is booked only when a cost is found. Its description joins the
                // excerpt's Date as it stands before the update below with Stammzahl and the two
                // flags.
                if (RENROTROSystemMethodsV2.GetUsewareCostByType(typeof(WiEReGAuszug), result.RequestingUser, auszug.Parameters,
                        auszug.Id, out var cost))
                {
                    var extraUsewareInfos = new[] { new ExtraUsewareInfo(auszug.RegisterCode, auszug.ExcerptCode,
                        $"{auszug.Date};Stammzahl:{auszug.Stammzahl};Erweitert:{auszug.Erweitert};Historisch:{auszug.Historisch}", cost) };

                    RENROTROSystemMethodsV2.AccountExtraUseware(UVStPortClient as uvstPortClient, result.RequestingUser, extraUsewareInfos.ToList(),result);
                }

                // State and costs are set even when the lookup returns false, using whatever value
                // it left in cost.
                InvokeOnDispatcher.Invoke(() =>
                {
                    auszug.State = StateType.FinishedOK;
                    auszug.Date = DateTime.Now;
                    auszug.UsewareCosts = cost;
                    auszug.TotalCostsExcludingVAT = cost;
                    // VAT is 20 percent of the cost, so a cost of 10.00 gives VAT 2.00 and a total
                    // including VAT of 12.00.
                    auszug.VAT = cost * (decimal)0.2;
                    auszug.TotalCostsIncludingVAT = auszug.TotalCostsExcludingVAT + auszug.VAT;
                });
            }
        }
    }
}
