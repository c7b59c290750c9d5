/*
 * Builds the outgoing message for a VIVA company-register application. Serialize fills an FBAntrag
 * request element from the VivaFbAntrag and encodes it into a temp XML file as the payload. It
 * then copies the stored LxFile captioned "ANTRAG" into a temp file and adds it as the primary
 * attachment, paired with newly encoded metadata XML, next to the shared attachments. Serialize
 * throws if that file is absent. Validation is handed unchanged to the V8 serializer, and the
 * exported info class creates this serializer for VivaFbAntrag under the V9 version id.
 */
using com.objsys.xbinder.runtime;
using Garnodex.BaseEntities;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Serializers;
using Garnodex.ERV.Services;
using Garnodex.Base;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload;
using Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbMetadaten1_9;
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V9.Serializers
{
    /// <summary>
    /// The V9 serializer of a VIVA company-register application: the payload as in V8 (the V9
    /// Antrag sends the same FBAntrag), the attachments and the metadata of the checked
    /// application in schema V1_9. The VIVA check itself does not depend on the ErvApp version.
    /// </summary>
    public class VivaFbAntragSerializer : IErvPrepareSerializer
    {
        private IErvSerializerInfo _Info;

        public VivaFbAntragSerializer(IErvSerializerInfo info)
        {
            _Info = info;
        }

        public IErvSerializerInfo Info
        {
            get { return _Info; }
        }

        public MessageData Serialize(Schriftsatz schriftsatz)
        {
            VivaFbAntrag data = schriftsatz as VivaFbAntrag;

            //Begehren
            FBAntrag_ELEM begehren = new FBAntrag_ELEM();
            begehren.Antragsdaten = new AntragsdatenTyp();

            // Only a new registration that is not a correction gets code A001 with company name
            // and seat. A correction of a new registration, and every other kind, takes the else
            // branch and is identified by FN instead.
            if (data.AntragArt == VivaAntragArt.Neueintragung && !data.Verbesserung)
            {
                //Neueintragung mit "A001"
                begehren.Antragsdaten.Antragscode = "A001";
                if (!string.IsNullOrEmpty(data.Firmenwortlaut))
                {
                    begehren.Antragsdaten.Firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
                    // Empty entries are dropped before trimming, so a whitespace-only line
                    // survives as an empty string: "A\r\n   \r\nB" on Windows yields ["A", "",
                    // "B"], while "A\r\n\r\nB" yields ["A", "B"].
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
                        // The seat is sent as the municipality number, and int.Parse throws
                        // FormatException if Number is not purely numeric.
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
                // The court case number is only sent for corrections; a correction without one
                // omits Fr.
                if (data.Verbesserung && !string.IsNullOrEmpty(data.Aktenzahl))
                {
                    begehren.Antragsdaten.Fr = data.Aktenzahl;
                }
            }

            begehren.Einschreiter = new EinschreiterTyp();
            var senderCodeData = ErvCodeData.GetErvCodeDataFromCode(data.SenderCode);
            begehren.Einschreiter.EinschreiterTyp_1 = new EinschreiterTyp_1() { Code = senderCodeData.Code };
            // Bezug falls back to an empty string, IBAN and BIC are passed through as they are,
            // possibly null, and Kundendaten is only set when non-empty.
            begehren.Einschreiter.Bezug = data.Bezug ?? "";
            begehren.Einschreiter.IBAN = data.Iban;
            begehren.Einschreiter.BIC = data.Bic;
            if (!string.IsNullOrEmpty(data.Kundendaten))
            {
                begehren.Einschreiter.Kundendaten = data.Kundendaten;
            }

            var begehrenXmlFileName = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
            // The nested usings dispose the encoder and then the stream, so the XML is written out
            // before the path is handed to the payload below.
            using (FileStream begehrenXmlFileStream = new FileStream(begehrenXmlFileName, FileMode.Create, FileAccess.Write))
            using (var enc = new XBXmlEncoder(begehrenXmlFileStream))
            {
                new FBAntrag_CC { FBAntrag = begehren }.encodeDocument(enc);
            }

            // the checked application that the VIVA check stored
            var file = data.LxFiles.FirstOrDefault(a => a.Caption == "ANTRAG");
            if (file == null)
                throw new NullReferenceException("Kein Begehren vorhanden, wurde die VIVA-Prüfung durchgeführt?");

            var attachments = FbSerializerSharedMethods.GetAttachments(data);

            //Metakatalog
            var metadatenXmlFileName = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
            // The document date is the local time of serialization, not of the VIVA check.
            var metadaten = new FBMetadaten_CC { FBMetadaten = new FBMetadaten_ELEM { DokDatum = DateTime.Now.ToXmlDateString(false), DokTyp = 150 } };
            using (FileStream metadatenXmlFileStream = new FileStream(metadatenXmlFileName, FileMode.Create, FileAccess.Write))
            using (var enc = new XBXmlEncoder(metadatenXmlFileStream))
            {
                metadaten.encodeDocument(enc);
            }

            var begehrenXmlTemp = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".tmp", "ervfb");
            // The stored content is copied to its own temp file because the attachment refers to a
            // disk path; it keeps the original file name of the ANTRAG file.
            LxFileOperator.SaveDataToDisk(file, begehrenXmlTemp);
            attachments.Add(new Attachment(AttachmentKind.Primary, file.Filename, begehrenXmlTemp, "application/xml", new AttachmentMetadata(metadatenXmlFileName)));

            return new MessageData(new AttachmentPayload(begehrenXmlFileName), attachments);
        }

        public Task<bool> ValidateAndPrepareAsync(Schriftsatz schriftsatz)
        {
            // A new V8 serializer sharing this Info does the work, so V9 validation and
            // preparation match V8 exactly.
            return new V8.Serializers.VivaFbAntragSerializer(_Info).ValidateAndPrepareAsync(schriftsatz);
        }
    }

    /// <summary>
    /// Registers the V9 VIVA application serializer for discovery through MEF.
    /// </summary>
    [Export(typeof(IErvSerializerInfo))]
    public class VivaFbAntragSerializerInfo : IErvSerializerInfo
    {
        public Guid ErvAppVersionInfoId { get { return ErvAppConstants.FbErvAppV9Id; } }

        public Type ObjectType { get { return typeof(VivaFbAntrag); } }

        public IErvSerializer CreateSerializer()
        {
            // Each call returns a new serializer bound to this info instance.
            return new VivaFbAntragSerializer(this);
        }
    }
}
