/*
 * Turns Firmenbuch applications into ERV message data. Each part is written as an XML file in the
 * app temp directory with the XBinder encoder. FbAntragSerializer and VivaFbAntragSerializer each
 * build an FBAntrag payload from the application fields. Both then hand the attachment list to
 * FbSerializerSharedMethods, which writes a metadata XML per attachment and pairs it with either
 * the stored file or an archive-reference XML. VivaFbAntragSerializer also sends the encoded
 * request to a VIVA web service and records the returned messages on the application. Its
 * Serialize throws unless a file captioned ANTRAG is present.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using Garnodex.BaseEntities;
using Garnodex.Controls;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Serializers;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbArchivreferenz;
using Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbMetadaten;
using Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbPayload;
using Garnodex.Helpers.Extensions;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V7.Serializers
{
    /// <summary>
    /// Serializer for Antrag objects; it is created by FbAntragSerializerInfo, which passes itself
    /// in as Info.
    /// </summary>
    public class FbAntragSerializer : IErvSerializer
    {
        IErvSerializerInfo _Info;

        public FbAntragSerializer(IErvSerializerInfo info) { _Info = info; }

        public IErvSerializerInfo Info { get { return _Info; } }

        /// <summary>
        /// Builds Antragsdaten and Einschreiter, writes them to a payload file, and then collects
        /// the attachments.
        /// </summary>
        public MessageData Serialize(Schriftsatz schriftsatz)
        {
            var antrag = schriftsatz as Antrag;
            var antragErv = new FBAntrag_ELEM();
            antragErv.Antragsdaten = new AntragsdatenTyp();
            // Only Antragscode.A001 maps to a code; every other value sends an empty Antragscode.
            antragErv.Antragsdaten.Antragscode = antrag.Antragscode == Antragscode.A001 ? "A001" : "";
            if (!string.IsNullOrEmpty(antrag.Firmenwortlaut))
            {
                antragErv.Antragsdaten.Firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
                // Splits the company wording on Environment.NewLine, dropping empty entries, and
                // trims each line. Example: "Muster GmbH" + NewLine + "  Zweig " gives the two
                // Zeile entries "Muster GmbH" and "Zweig".
                var split = antrag.Firmenwortlaut.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                for (var i = 0; i < split.Length; i++)
                {
                    split[i] = split[i].Trim();
                }
                antragErv.Antragsdaten.Firmenwortlaut.Zeile = split;
            }
            if (!string.IsNullOrEmpty(antrag.Fn)) { antragErv.Antragsdaten.FN = antrag.Fn; }
            // The Gz value is sent in the Fr element.
            if (!string.IsNullOrEmpty(antrag.Gz)) { antragErv.Antragsdaten.Fr = antrag.Gz; }
            if (antrag.Sitz != null)
            {
                var gemeinde = antrag.Sitz.GetObject<PolitischeGemeinde>();
                if (gemeinde != null)
                {
                    // The municipality Number must be an integer string; otherwise int.Parse
                    // throws and serialization stops.
                    antragErv.Antragsdaten.Sitz = int.Parse(gemeinde.Number);
                }
            }
            antragErv.Einschreiter = new EinschreiterTyp();
            // The sender code is looked up in ErvCodeData, and only its Code is sent as the
            // Einschreiter identity.
            var code = ErvCodeData.GetErvCodeDataFromCode(antrag.SenderCode);
            antragErv.Einschreiter.EinschreiterTyp_1 = new EinschreiterTyp_1
            {
                Code = code.Code
            };
            // A null Bezug becomes an empty string. IBAN and BIC are copied unchanged, even when
            // null.
            antragErv.Einschreiter.Bezug = antrag.Bezug ?? "";
            antragErv.Einschreiter.IBAN = antrag.Iban;
            antragErv.Einschreiter.BIC = antrag.Bic;
            if (!string.IsNullOrEmpty(antrag.Kundendaten))
            {
                antragErv.Einschreiter.Kundendaten = antrag.Kundendaten;
            }

            // Each serialization writes to a new temp file, so payloads from separate calls do not
            // overwrite each other.
            var payloadPath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
            var antragDoc = new FBAntrag_CC();
            antragDoc.FBAntrag = antragErv;

            using (var fileStream = new FileStream(payloadPath, FileMode.Create, FileAccess.Write))
            {
                // The encoder is disposed inside the file stream's using, so the encoded bytes
                // reach the stream before it closes.
                using (var enc = new XBXmlEncoder(fileStream))
                {
                    antragDoc.encodeDocument(enc);
                }
                fileStream.Close();
            }

            var payloadAttachment = new AttachmentPayload(payloadPath);

            // The payload and the attachments are separate files; MessageData only receives them
            // bundled together.
            var attachments = FbSerializerSharedMethods.GetAttachments(antrag);

            return new MessageData(payloadAttachment, attachments);
        }
    }

    /// <summary>
    /// Found through the MEF export. It ties the Antrag type to the V7 ERV app id and gives each
    /// new serializer this instance as its Info.
    /// </summary>
    [Export(typeof(IErvSerializerInfo))]
    public class FbAntragSerializerInfo : IErvSerializerInfo
    {
        public System.Guid ErvAppVersionInfoId { get { return ErvAppConstants.FbErvAppV7Id; } }

        public Type ObjectType { get { return typeof(Antrag); } }

        public IErvSerializer CreateSerializer()
        {
            return new FbAntragSerializer(this);
        }
    }

    internal static class FbSerializerSharedMethods
    {
        /// <summary>
        /// Keeps the order of FbAnhaenge. An ERVBox entry becomes an AttachmentContainer labelled
        /// with its Bemerkung, holding one generated attachment per nested ERVBoxAnhaenge entry.
        /// Any other entry is generated directly. An empty FbAnhaenge gives an empty list.
        /// </summary>
        internal static List<AttachmentBase> GetAttachments(FbHinverkehr antrag)
        {
            var resultAttachs = new List<AttachmentBase>();
            foreach (var anhang in antrag.FbAnhaenge)
            {
                AttachmentBase a;
                if (anhang.Archiv == Archiv.ERVBox)
                {
                    var container = new AttachmentContainer(anhang, anhang.Bemerkung);
                    foreach (FbAnhang ervBoxAnhang in anhang.ERVBoxAnhaenge)
                    {
                        container.Attachments.Add(GenerateAttachment(antrag, ervBoxAnhang));
                    }
                    a = container;
                }
                else
                {
                    a = GenerateAttachment(antrag, anhang);
                }
                resultAttachs.Add(a);
            }
            return resultAttachs;
        }

        /// <summary>
        /// Generiert ein normales Attachment,
        /// welches nicht vom Typ AttachmentContainer ist.
        /// </summary>
        /// <param name="antrag"></param>
        /// <param name="anhang"></param>
        /// <returns></returns>
        private static Attachment GenerateAttachment(FbHinverkehr antrag, FbAnhang anhang)
        {
            var metadata = new FBMetadaten_ELEM();
            // DokDatum falls back to the current local date when the attachment has no date.
            if (anhang.Datum.HasValue)
            {
                metadata.DokDatum = anhang.Datum.Value.ToXmlDateString(false);
            }
            else
            {
                metadata.DokDatum = DateTime.Now.ToXmlDateString(false);
            }

            uint anhangIndex;
            // DokTyp is set only when the export value of the type parses as an unsigned integer;
            // otherwise the element stays unset.
            if (uint.TryParse(BaseLogic.GetExportValue(anhang.Typ), out anhangIndex)) { metadata.DokTyp = anhangIndex; }
            if (!string.IsNullOrEmpty(anhang.Bemerkung)) { metadata.Bemerkung = anhang.Bemerkung; }

            // For financial-statement types, the balance date and size class come from the Antrag
            // itself when the request is an Antrag. For any other FbHinverkehr they come from the
            // attachment.
            if (FbAnhangLogic.FinancialStatementTypes.Any(t => t == anhang.Typ))
            {
                var antragTest = antrag as Antrag;
                if (antragTest != null)
                {
                    if (antragTest.Bilanzstichtag.HasValue)
                    {
                        metadata.BilanzStichtag = antragTest.Bilanzstichtag.Value.ToXmlDateString(false);
                    }
                    // The size class is sent only for types that require it and only when it is
                    // not None.
                    if (FbAnhangLogic.TypesRequiringSizeGroup.Any(t => t == anhang.Typ) && antragTest.Groessenklasse != Groessenklasse.None)
                    {
                        metadata.GroessenKlasse = BaseLogic.GetExportValue(antragTest.Groessenklasse);
                    }
                }
                else
                {
                    if (anhang.Bilanzstichtag.HasValue)
                    {
                        metadata.BilanzStichtag = anhang.Bilanzstichtag.Value.ToXmlDateString(false);
                    }

                    if (FbAnhangLogic.TypesRequiringSizeGroup.Any(t => t == anhang.Typ) && anhang.Groessenklasse != Groessenklasse.None)
                    {
                        metadata.GroessenKlasse = BaseLogic.GetExportValue(anhang.Groessenklasse);
                    }
                }
            }
            // Adds one UNTER entry per signatory. The signatory is matched to FbBeteiligte by Id.
            // Without a match, the entry carries at most the signature date. Empty or None person
            // fields are left out.
            if (FbAnhangLogic.TypesRequiringSignatory.Any(t => t == anhang.Typ))
            {
                foreach (var unterzeichnender in anhang.Unterzeichnende)
                {
                    var unter = new FBMetadaten_ELEM_UNTER();

                    if (unterzeichnender.DatumUnterschrift.HasValue)
                        unter.Dat_Unt = unterzeichnender.DatumUnterschrift.Value.ToXmlDateString(false);

                    var beteiligter = antrag.FbBeteiligte.FirstOrDefault(b => b.Id.Equals(unterzeichnender.Beteiligter));
                    if (beteiligter != null)
                    {
                        if (!string.IsNullOrEmpty(beteiligter.PersKennung))
                            unter.Pers_Kenn = beteiligter.PersKennung;
                        if (beteiligter.Geburtsdatum.HasValue)
                            unter.Geb_Dat = beteiligter.Geburtsdatum.Value.ToXmlDateString(false);
                        if (!string.IsNullOrEmpty(beteiligter.Titel))
                            unter.Titel = beteiligter.Titel;
                        if (!string.IsNullOrEmpty(beteiligter.Vorname))
                            unter.V_Name = beteiligter.Vorname;
                        if (!string.IsNullOrEmpty(beteiligter.Nachname))
                            unter.Z_Name = beteiligter.Nachname;
                        if (beteiligter.Register != Register.None)
                            unter.Register_ = BaseLogic.GetExportValue(beteiligter.Register);
                        if (!string.IsNullOrEmpty(beteiligter.Registernummer))
                            unter.Registernummer = beteiligter.Registernummer;
                        if (!string.IsNullOrEmpty(beteiligter.Firmenname))
                        {
                            unter.F_Name_Komp = new FBMetadaten_ELEM_UNTER_F_Name_Komp();
                            // The company name is split on CR and LF separately, and the empty
                            // pieces between CR and LF are dropped. Example: "Alpha" + CR LF +
                            // "Beta" gives Z = ["Alpha", "Beta"]. Lines are not trimmed here.
                            unter.F_Name_Komp.Z = beteiligter.Firmenname.Split(new char[] { '\r', '\n' }).Where(s => !string.IsNullOrEmpty(s)).ToArray();
                        }
                    }

                    metadata.UNTER.Add(unter);
                }
            }

            // The metadata gets its own temp XML file and is referenced by the attachment built
            // below.
            var metadataPath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
            var attachmentMetaDoc = new FBMetadaten_CC();
            attachmentMetaDoc.FBMetadaten = metadata;
            using (var fileStream = new FileStream(metadataPath, FileMode.Create, FileAccess.Write))
            {
                using (var enc = new XBXmlEncoder(fileStream))
                {
                    attachmentMetaDoc.encodeDocument(enc);
                }
                fileStream.Close();
            }
            var attachMetadata = new AttachmentMetadata(metadataPath);

            Attachment attachment = null;
            // Three outcomes: a stored file when Archiv is None and a file id exists, an archive
            // reference when Archiv is above None, and an exception otherwise (for example, None
            // without a file id).
            if (anhang.Archiv == Archiv.None && anhang.LxFileId != null)
            {
                // The file is looked up by id among the request's LxFiles. The path returned by
                // SaveDataToDisk replaces the temp name.
                var file = antrag.LxFiles.FirstOrDefault(lx => anhang.LxFileId.Equals(lx.Id));
                var path = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".tmp", "ervfb");
                path = Base.LxFileOperator.SaveDataToDisk(file, path);

                // PDF files become Data attachments. text/xml and application/xml become
                // Attributes attachments. Any other MIME type throws.
                if (file.MimeType == "application/pdf")
                {
                    attachment = new Attachment(AttachmentKind.Data, file.Filename, path, file.MimeType, attachMetadata);
                }
                else if (file.MimeType == "text/xml" || file.MimeType == "application/xml")
                {
                    attachment = new Attachment(AttachmentKind.Attributes, file.Filename, path, file.MimeType, attachMetadata);
                }
                else
                {
                    throw new Exception(string.Format("Unbekannter Mime-Type {0}", file.MimeType));
                }
            }
            else if (anhang.Archiv > Archiv.None)
            {
                // For archive attachments, the sent content is a generated FBArchivreferenz XML
                // rather than the document itself.
                var archivPath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
                var fBArchivreferenz_ELEM = new FBArchivreferenz_ELEM();
                switch (anhang.Archiv)
                {
                    case Archiv.Archivium:
                        fBArchivreferenz_ELEM.Archiv = "ARCHIVIUM";
                        break;
                    case Archiv.MiteRa:
                        fBArchivreferenz_ELEM.Archiv = "MITERA";
                        break;
                    case Archiv.Beglaubigung:
                        fBArchivreferenz_ELEM.Archiv = "BEGLAUBIGUNG";
                        break;
                    default:
                        // An Archiv value outside Archivium, MiteRa and Beglaubigung throws here,
                        // before any reference file is created.
                        throw new Exception(string.Format("Unbekannter Archivtyp {0}", anhang.Archiv));
                }
                // Spaces are removed before the id is split or sent.
                var archivId = anhang.ArchivId.Replace(" ", "");
                string pruef = null;
                if (anhang.Archiv == Archiv.Archivium || anhang.Archiv == Archiv.MiteRa)
                {
                    // For ARCHIVIUM and MITERA the last two characters of the id, after removing
                    // spaces, are sent separately as Pruefzeichen. Example: "AB12 3456 78" gives
                    // ArchivId "AB123456" and Pruefzeichen "78". An id shorter than 2 characters
                    // makes Substring throw.
                    pruef = archivId.Substring(archivId.Length - 2);
                    archivId = archivId.Substring(0, archivId.Length - 2);
                }
                fBArchivreferenz_ELEM.ArchivId = archivId;
                // Beglaubigung references send the full id with no Pruefzeichen.
                if (!string.IsNullOrEmpty(pruef)) fBArchivreferenz_ELEM.Pruefzeichen = pruef;
                var archivDoc = new FBArchivreferenz_CC();
                archivDoc.FBArchivreferenz = fBArchivreferenz_ELEM;
                using (var fileStream = new FileStream(archivPath, FileMode.Create, FileAccess.Write))
                {
                    using (var enc = new XBXmlEncoder(fileStream))
                    {
                        archivDoc.encodeDocument(enc);
                    }
                    fileStream.Close();
                }
                // Reference attachments are always typed application/xml and pass no file name.
                attachment = new Attachment(AttachmentKind.Reference, archivPath, "application/xml", attachMetadata);
            }
            else
            {
                throw new Exception("Unbekannter Anhangstyp");
            }

            return attachment;
        }

    }

    /// <summary>
    /// Exported both as a plain serializer and as a serializer with a validation step, so one
    /// instance serves both roles.
    /// </summary>
    [Export(typeof(IErvSerializer))]
    [Export(typeof(IErvPrepareSerializer))]
    public class VivaFbAntragSerializer : IErvPrepareSerializer
    {
        IErvSerializerInfo _Info;
        /// <summary>
        /// HINDERNIS messages with these codes do not block ValidationSuccessful; other HINDERNIS
        /// codes do.
        /// </summary>
        string[] _AsWarning = new string[] { "FB204004", "FB510004", "FB510033", "FB650002" };

        public VivaFbAntragSerializer(IErvSerializerInfo info) { _Info = info; }

        public IErvSerializerInfo Info { get { return _Info; } }

        public MessageData Serialize(Schriftsatz schriftsatz)
        {
            var antrag = schriftsatz as VivaFbAntrag;
            var antragErv = new FBAntrag_ELEM()
            {
                Antragsdaten = new AntragsdatenTyp()
            };
            // Only a new registration that is not a correction sends A001 with wording and Sitz.
            // Every other case sends an empty code with the normalized FN. A correction also sends
            // the Aktenzahl as Fr.
            if (antrag.AntragArt == VivaAntragArt.Neueintragung && !antrag.Verbesserung)
            {
                antragErv.Antragsdaten.Antragscode = "A001";

                if (!string.IsNullOrEmpty(antrag.Firmenwortlaut))
                {
                    antragErv.Antragsdaten.Firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
                    var split = antrag.Firmenwortlaut.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    for (var i = 0; i < split.Length; i++)
                    {
                        split[i] = split[i].Trim();
                    }
                    antragErv.Antragsdaten.Firmenwortlaut.Zeile = split;
                }
                if (antrag.Sitz != null)
                {
                    var gemeinde = antrag.Sitz.GetObject<PolitischeGemeinde>();
                    if (gemeinde != null)
                    {
                        // As in FbAntragSerializer, a non-numeric municipality Number makes
                        // int.Parse throw.
                        antragErv.Antragsdaten.Sitz = int.Parse(gemeinde.Number);
                    }
                }
            }
            else
            {
                antragErv.Antragsdaten.Antragscode = string.Empty;

                if (!string.IsNullOrEmpty(antrag.Fn)) { antragErv.Antragsdaten.FN = Infrastructure.Logic.ObjectLogic.NormalizeFnr(antrag.Fn); }
                if (antrag.Verbesserung && !string.IsNullOrEmpty(antrag.Aktenzahl)) 
                    antragErv.Antragsdaten.Fr = antrag.Aktenzahl;
            }
            antragErv.Einschreiter = new EinschreiterTyp();
            var code = ErvCodeData.GetErvCodeDataFromCode(antrag.SenderCode);
            antragErv.Einschreiter.EinschreiterTyp_1 = new EinschreiterTyp_1
            {
                Code = code.Code
            };
            // The Einschreiter block is filled the same way as in FbAntragSerializer.
            antragErv.Einschreiter.Bezug = antrag.Bezug ?? "";
            antragErv.Einschreiter.IBAN = antrag.Iban;
            antragErv.Einschreiter.BIC = antrag.Bic;
            if (!string.IsNullOrEmpty(antrag.Kundendaten))
            {
                antragErv.Einschreiter.Kundendaten = antrag.Kundendaten;
            }

            var payloadPath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
            var antragDoc = new FBAntrag_CC();
            antragDoc.FBAntrag = antragErv;

            using (var fileStream = new FileStream(payloadPath, FileMode.Create, FileAccess.Write))
            {
                using (var enc = new XBXmlEncoder(fileStream))
                {
                    antragDoc.encodeDocument(enc);
                }
                fileStream.Close();
            }
            var payloadAttachment = new AttachmentPayload(payloadPath);

            // The ANTRAG file is checked after the payload file is written but before any
            // attachment files are generated. If it is missing, the call throws.
            var file = antrag.LxFiles.FirstOrDefault(a => a.Caption == "ANTRAG");
            if(file == null)
            {
                throw new NullReferenceException("Kein Begehren vorhanden, wurde die VIVA-Prüfung durchgeführt?");
            }

            // The shared attachments come first in the list; the ANTRAG document is appended after
            // them.
            var attachments = FbSerializerSharedMethods.GetAttachments(antrag);

            // The ANTRAG document gets fixed metadata: the current date and DokTyp 150, with no
            // signatories or balance data.
            var metadata = new FBMetadaten_ELEM()
            {
                DokDatum = DateTime.Now.ToXmlDateString(false),
                DokTyp = 150 
            };

            var metadataPath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
            var attachmentMetaDoc = new FBMetadaten_CC();
            attachmentMetaDoc.FBMetadaten = metadata;

             using (var fileStream = new FileStream(metadataPath, FileMode.Create, FileAccess.Write))
             {
                 using (var enc = new XBXmlEncoder(fileStream))
                 {
                     attachmentMetaDoc.encodeDocument(enc);
                 }
                 fileStream.Close();
             }

             var attachMetadata = new AttachmentMetadata(metadataPath);

            // The ANTRAG file is written to a fresh .tmp path and sent as an Attributes attachment
            // typed application/xml, whatever its stored MIME type.
            var path = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".tmp", "ervfb");
            Base.LxFileOperator.SaveDataToDisk(file, path);

            var attachment = new Attachment(AttachmentKind.Attributes, file.Filename, path, "application/xml", attachMetadata);
            attachments.Add(attachment);
            return new MessageData(payloadAttachment, attachments);
        }

        /// <summary>
        /// Removes earlier VIVA files and results, posts the encoded request and the value table as
        /// multipart form data, and parses the reply into the Antrag. It returns true only when the
        /// reply was parsed; whether validation passed is reported separately in
        /// ValidationSuccessful.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> ValidateAndPrepareAsync(Schriftsatz schriftsatz)
        {
            var antrag = schriftsatz as VivaFbAntrag;

            //Zuerst alle Attachments entfernen, die vorher von VIVA gesetzt wurden
            foreach (var f in schriftsatz.LxFiles.Where(A => A.Caption == "ANTRAG" || A.Caption == "ANTRAG_PDF").ToList())
            {
                // Removes every LxFile captioned ANTRAG or ANTRAG_PDF. The ToList copy lets files
                // be removed while the loop runs.
                Base.LxFileOperator.RemoveFile(schriftsatz, f, true);
            }

            // All earlier results are reset first. If the request or the parsing fails, the Antrag
            // therefore shows no checksums and ValidationSuccessful stays false.
            antrag.ValidationMessage.Clear();
            antrag.PruefsummeAntrag = null;
            antrag.PruefsummeAuszug = null;
            antrag.PruefsummeAuszugPdf = null;
            antrag.PruefsummeBegehren = null;
            antrag.ValidationSuccessful = false;

            // The VIVA app is chosen by today's date, and that app both encodes the request and
            // parses the reply.
            var vivaApp = Garnodex.ERV.Firmenbuch.VivaApp.GetVivaApp.GetApp(DateTime.Now.Date);
            //Object-Model zu XML convertieren
            var antragDoc = vivaApp.SerizalizeAntrag(antrag);

            var client = Base.Web.GetSharedHttpClient();
            // The service URL comes from application settings; it is not fixed in code.
            var vivaUri = Infrastructure.LxApp.Instance.Settings.GetValue<string>(Constants.VivaServiceUrlSettingsId);
            var request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, vivaUri);
            //Authentication mit AAD, wenn nicht vorhanden wird Override gesetzt
            Garnodex.Services.Azure.TalravoServiceAuthentication.AttachAuth(request);
            var content = new System.Net.Http.MultipartFormDataContent();

            // Both streams stay open until the response has been read, because SendAsync reads
            // them as the StreamContent parts.
            using (var ms = new MemoryStream())
            using (var tabStream = await Logic.VivaFbAntragLogic.GetWerteTabelleAsStreamAsync())
            {
                //Runtime muss die XML-Deklaration (<?xml version="1.0" encoding="UTF-8"?>) lassen -> sonst invalid
                var enc = vivaApp.GetEncoder(ms, antrag);
                antragDoc.encodeDocument(enc);
                // Flushing before the position is moved makes sure the memory stream holds the
                // whole encoded document.
                enc.Flush();
                //Wir schreiben das BOM (3 Byte) ein wenig ueberfluessig unten mit nochmal, also skippen wir es (nach den oben 3-4 Zeichen im Stream)
                ms.Position = 3;
                // The form field names begehrenXml and wertetabellenXml, and their file names, are
                // what the service receives.
                content.Add(new System.Net.Http.StreamContent(ms), "begehrenXml", "begehren.xml");
                content.Add(new System.Net.Http.StreamContent(tabStream), "wertetabellenXml", "wertetabellen.xml");

                request.Content = content;

                var response = await client.SendAsync(request);
                // A non-success status throws here, leaving the Antrag in its reset state.
                response.EnsureSuccessStatusCode();

                using (var vivaResp = await response.Content.ReadAsStreamAsync())
                {
                    // If parsing fails, the method falls through and returns false, and
                    // ValidationSuccessful stays false.
                    if (vivaApp.ParseVerarbeitungsRespone(vivaResp, antrag))
                    {
                        // FEHLER and ERROR fail validation. HINDERNIS passes only for codes in
                        // _AsWarning, and any other category passes. Example: HINDERNIS FB510004
                        // passes, while HINDERNIS with an unlisted code fails. An empty message
                        // list counts as success.
                        antrag.ValidationSuccessful = antrag.ValidationMessage.All(a =>
                                  {
                                      switch (a.Kategorie)
                                      {
                                          case "FEHLER":
                                          case "ERROR":
                                              return false;
                                          case "HINDERNIS":
                                              return _AsWarning.Contains(a.Code); //hindernis ist nicht ausreichend, Warn-Liste berücksichtigen
                                          default:
                                              return true;
                                      }
                                  });
                        // Returns true whenever the reply was parsed, even when
                        // ValidationSuccessful ended up false.
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
