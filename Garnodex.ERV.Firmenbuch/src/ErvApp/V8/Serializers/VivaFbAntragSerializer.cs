/*
 * Turns a VivaFbAntrag into an outgoing message and checks it beforehand against an external VIVA
 * service. ValidateAndPrepareAsync first removes earlier ANTRAG and ANTRAG_PDF files and resets
 * previous results. It then posts the encoded application and a value table as multipart form
 * data, and has the date-selected VIVA app parse the reply into the antrag. Serialize needs a file
 * captioned ANTRAG in LxFiles and throws without one. It writes a request XML and a metadata XML
 * to temp files with XBinder encoders, then adds the saved ANTRAG file as the primary attachment
 * next to the shared attachments.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.VivaApp;
using Garnodex.Services.Azure;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;
using Garnodex.ERV.Serializers;
using Garnodex.ERV.Services;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbMetadaten;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload;
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V8.Serializers
{
    [Export(typeof(IErvSerializer))]
    [Export(typeof(IErvPrepareSerializer))]
    public class VivaFbAntragSerializer : IErvPrepareSerializer
    {
        private IErvSerializerInfo _Info;
        /// <summary>
        /// HINDERNIS codes that still count as a pass. A HINDERNIS message with any other code
        /// makes ValidationSuccessful false.
        /// </summary>
        private string[] _AsWarning = new string[] { "FB204004", "FB510004", "FB510033", "FB650002" };

        public VivaFbAntragSerializer(IErvSerializerInfo info)
        {
            _Info = info;
        }

        public IErvSerializerInfo Info
        {
            get
            {
                return _Info;
            }
        }

        public MessageData Serialize(Schriftsatz schriftsatz)
        {
            // Callers must pass a VivaFbAntrag: for any other type the as-cast gives null, and the
            // first access to data throws.
            VivaFbAntrag data = schriftsatz as VivaFbAntrag;

            //Begehren
            FBAntrag_ELEM begehren = new FBAntrag_ELEM();
            begehren.Antragsdaten = new AntragsdatenTyp();

            // Only a first registration that is not a correction gets A001, the company wording
            // and the seat. Every other case, corrected first registrations included, takes the
            // else branch with an empty code.
            if (data.AntragArt == VivaAntragArt.Neueintragung && !data.Verbesserung)
            {
                //Neueintragung mit "A001"
                begehren.Antragsdaten.Antragscode = "A001";
                if (!string.IsNullOrEmpty(data.Firmenwortlaut))
                {
                    begehren.Antragsdaten.Firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();

                    // RemoveEmptyEntries drops only truly empty lines. For example, "Alpha GmbH" +
                    // NewLine + NewLine + "  Wien " gives two entries, trimmed below to "Alpha
                    // GmbH" and "Wien". A line of only spaces survives the split and becomes an
                    // empty string after trimming.
                    string[] lines = data.Firmenwortlaut.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < lines.Length; i++)
                    {
                        lines[i] = lines[i].Trim();
                    }

                    begehren.Antragsdaten.Firmenwortlaut.Zeile = lines;
                }

                if (data.Sitz != null)
                {
                    var sitz = data.Sitz.GetObject<PolitischeGemeinde>();

                    if (sitz != null)
                    {
                        // int.Parse throws a FormatException when the municipality number is not a
                        // valid integer, which stops serialization.
                        begehren.Antragsdaten.Sitz = int.Parse(sitz.Number);
                    }
                }
            }
            else
            {
                //Eintragung/Löschung etc.
                begehren.Antragsdaten.Antragscode = string.Empty;

                if (!string.IsNullOrEmpty(data.Fn))
                {
                    begehren.Antragsdaten.FN = ObjectLogic.NormalizeFnr(data.Fn);
                }

                // Fr is set only for corrections that carry an Aktenzahl.
                if (data.Verbesserung && !string.IsNullOrEmpty(data.Aktenzahl))
                {
                    begehren.Antragsdaten.Fr = data.Aktenzahl;
                }
            }

            begehren.Einschreiter = new EinschreiterTyp();

            // The looked-up code data supplies the Einschreiter code. A null Bezug is sent as an
            // empty string.
            var senderCodeData = ErvCodeData.GetErvCodeDataFromCode(data.SenderCode);
            begehren.Einschreiter.EinschreiterTyp_1 = new EinschreiterTyp_1() { Code = senderCodeData.Code };
            begehren.Einschreiter.Bezug = data.Bezug ?? "";

            begehren.Einschreiter.IBAN = data.Iban;
            begehren.Einschreiter.BIC = data.Bic;

            if (!string.IsNullOrEmpty(data.Kundendaten))
            {
                begehren.Einschreiter.Kundendaten = data.Kundendaten;
            }

            // Each XML file gets its own temp file. The using blocks close the stream before the
            // path is wrapped in an attachment object.
            var begehrenXmlFileName = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");

            var cc = new FBAntrag_CC();
            cc.FBAntrag = begehren;

            using (FileStream begehrenXmlFileStream = new FileStream(begehrenXmlFileName, FileMode.Create, FileAccess.Write))
            {
                using (var enc = new XBXmlEncoder(begehrenXmlFileStream))
                {
                    cc.encodeDocument(enc);
                }

                begehrenXmlFileStream.Close();
            }

            var payloadAttachment = new AttachmentPayload(begehrenXmlFileName);

            //xml begehren
            var file = data.LxFiles.FirstOrDefault(a => a.Caption == "ANTRAG");
            // The primary attachment must come from the ANTRAG file. When that file is missing,
            // serialization stops with a message asking whether the VIVA check was run.
            if (file == null)
                throw new NullReferenceException("Kein Begehren vorhanden, wurde die VIVA-Prüfung durchgeführt?");

            var attachments = FbSerializerSharedMethods.GetAttachments(data);


            //Metakatalog
            var metadaten = new FBMetadaten_ELEM();
            // DokDatum is the current local time as an XML date string. DokTyp is fixed at 150 for
            // every request.
            metadaten.DokDatum = DateTime.Now.ToXmlDateString(false);
            metadaten.DokTyp = 150;

            var metadatenXlmFileName = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");

            var cc2 = new FBMetadaten_CC();
            cc2.FBMetadaten = metadaten;

            using (FileStream metadatenXmlFileStream = new FileStream(metadatenXlmFileName, FileMode.Create, FileAccess.Write))
            {
                using (var enc = new XBXmlEncoder(metadatenXmlFileStream))
                {
                    cc2.encodeDocument(enc);
                }

                metadatenXmlFileStream.Close();
            }

            var mdAttachment = new AttachmentMetadata(metadatenXlmFileName);

            // The ANTRAG content is copied to its own .tmp file and wrapped together with the
            // metadata attachment. It is appended after the attachments returned by
            // GetAttachments.
            var begehrenXmlTemp = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".tmp", "ervfb");

            LxFileOperator.SaveDataToDisk(file, begehrenXmlTemp);

            var att = new Attachment(AttachmentKind.Primary, file.Filename, begehrenXmlTemp, "application/xml", mdAttachment);
            attachments.Add(att);

            return new MessageData(payloadAttachment, attachments);
        }

        public async Task<bool> ValidateAndPrepareAsync(Schriftsatz schriftsatz)
        {
            VivaFbAntrag antrag = schriftsatz as VivaFbAntrag;

            //Remove previous validation files and double from LxFiles, otherwise VIVA-Endpoint will be confused
            foreach (var file in schriftsatz.LxFiles.Where(A => A.Caption == "ANTRAG" || A.Caption == "ANTRAG_PDF").ToList())
            {
                // ToList copies the matches before the loop, so removing files here does not alter
                // the sequence being enumerated.
                LxFileOperator.RemoveFile(schriftsatz, file, true);
            }

            // Messages, checksums and the flag are reset first. If the request below throws, no
            // earlier result remains and ValidationSuccessful stays false.
            antrag.ValidationMessage.Clear();
            antrag.PruefsummeAntrag = null;
            antrag.PruefsummeAuszug = null;
            antrag.PruefsummeAuszugPdf = null;
            antrag.PruefsummeBegehren = null;

            antrag.ValidationSuccessful = false;

            // The VIVA app implementation is chosen by today's date. The same instance encodes the
            // request and parses the response.
            IVivaApp vivaApp = VivaApp.GetVivaApp.GetApp(DateTime.Now.Date);
            var cc = vivaApp.SerizalizeAntrag(antrag);
            var client = Web.GetSharedHttpClient();

            string vivaUrl = LxApp.Instance.Settings.GetValue<string>(Constants.VivaServiceUrlSettingsId);

            var request = new HttpRequestMessage(HttpMethod.Post, vivaUrl);
            TalravoServiceAuthentication.AttachAuth(request);

            var content = new MultipartFormDataContent();

            using (MemoryStream ms = new MemoryStream())
            using (Stream tabStream = await VivaFbAntragLogic.GetWerteTabelleAsStreamAsync())
            {
                var enc = vivaApp.GetEncoder(ms, antrag);
                cc.encodeDocument(enc);
                // Flush moves the encoded bytes into ms before the stream is read. Setting the
                // position to 3 then skips a three-byte UTF-8 byte order mark, so the encoder
                // output must begin with one.
                enc.Flush();

                //keine BOM!
                ms.Position = 3;

                content.Add(new StreamContent(ms), "begehrenXml", "begehren.xml");
                content.Add(new StreamContent(tabStream), "wertetabellenXml", "wertetabellen.xml");

                request.Content = content;

                // Both streams are still open here because the using blocks enclose the send.
                var response = await client.SendAsync(request);
                // A non-success HTTP status throws HttpRequestException, which leaves
                // ValidationSuccessful false.
                response.EnsureSuccessStatusCode();

                using (Stream result = await response.Content.ReadAsStreamAsync())
                {
                    // The method returns true once the response has been parsed, even if
                    // validation failed. Callers read ValidationSuccessful for the verdict.
                    if (vivaApp.ParseVerarbeitungsRespone(result, antrag))
                    {
                        // A message list passes when it has no FEHLER or ERROR message and every
                        // HINDERNIS code is in _AsWarning; other categories pass. For example, one
                        // HINDERNIS FB510004 gives true, one HINDERNIS with another code gives
                        // false, and an empty list gives true.
                        antrag.ValidationSuccessful = antrag.ValidationMessage.All(a =>
                        {
                            switch (a.Kategorie)
                            {
                                case "FEHLER":
                                case "ERROR":
                                    return false;
                                case "HINDERNIS":
                                    return _AsWarning.Contains(a.Code);
                                default:
                                    return true;
                            }
                        });

                        return true;
                    }
                }
            }
            // The method returns false when the VIVA app could not parse the response.
            return false;
        }
    }
}
