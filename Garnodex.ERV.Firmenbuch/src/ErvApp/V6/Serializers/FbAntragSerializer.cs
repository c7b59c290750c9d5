/*
 * Turns an Antrag model into the MessageData sent to the Firmenbuch. The payload is the main
 * FBAntrag XML document, and each FbAnhaenge entry becomes one attachment carrying its own
 * FBMetadaten XML. Each generated XML document is written by the XBinder encoder to a fresh temp
 * file under LxApp.Instance.TempDir, and the payload and attachment objects are given those file
 * paths rather than in-memory content. An attachment is either a stored file taken from
 * schriftsatz.LxFiles (PDF or XML) or an archive reference written as an FBArchivreferenz
 * document. An unknown mime type, archive kind or attachment shape throws and aborts the whole
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Serializers;
using Garnodex.ERV.Services;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbArchivreferenz;
using Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbMetadaten;
using Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbPayload;
using com.objsys.xbinder.runtime;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V6.Serializers
{
    public class FbAntragSerializer : IErvSerializer
    {
        private IErvSerializerInfo _Info;

        public FbAntragSerializer(IErvSerializerInfo info)
        {
            _Info = info;
        }

        public IErvSerializerInfo Info { get { return _Info; } }

        public MessageData Serialize(Garnodex.ERV.Models.Schriftsatz schriftsatz)
        {
            // The caller must pass an Antrag, which is the type FbAntragSerializerInfo.ObjectType
            // declares; any other Schriftsatz leaves fbsatz null here.
            var fbsatz = schriftsatz as Models.Antrag;

            string tempFile = string.Empty;

            var content = new FBAntrag_ELEM();
            content.Antragsdaten = new AntragsdatenTyp();
            // A001 is the only mapped code; every other Antragscode value is sent as an empty
            // string.
            content.Antragsdaten.Antragscode = fbsatz.Antragscode == Models.Antragscode.A001 ? "A001" : "";

            if (!string.IsNullOrEmpty(fbsatz.Firmenwortlaut))
            {
                content.Antragsdaten.Firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();

                // The split is on Environment.NewLine only, and empty entries are dropped before
                // trimming. With CR LF newlines, "Muster GmbH\r\n  Wien " becomes ["Muster GmbH",
                // "Wien"], but a line holding only spaces survives the split and ends up as an
                // empty string.
                var zeilen = fbsatz.Firmenwortlaut.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var index in Enumerable.Range(0, zeilen.Length))
                {
                    zeilen[index] = zeilen[index].Trim();
                }

                content.Antragsdaten.Firmenwortlaut.Zeile = zeilen;
            }

            if (!string.IsNullOrEmpty(fbsatz.Fn))
            {
                content.Antragsdaten.FN = fbsatz.Fn;
            }

            if (!string.IsNullOrEmpty(fbsatz.Gz))
            {
                // The model's Gz value is sent in the Fr field.
                content.Antragsdaten.Fr = fbsatz.Gz;
            }

            // Sitz is emitted only when the stored object resolves to a PolitischeGemeinde.
            // int.Parse throws FormatException if that municipality number is not numeric.
            if (fbsatz.Sitz != null)
            {
                var politischeGemeinde = fbsatz.Sitz.GetObject<PolitischeGemeinde>();
                if (politischeGemeinde != null)
                {
                    content.Antragsdaten.Sitz = int.Parse(politischeGemeinde.Number);
                }
            }

            content.Einschreiter = new EinschreiterTyp();

            // Only the Code of the resolved sender entry is sent as the Einschreiter.
            ErvCodeData ecd = ErvCodeData.GetErvCodeDataFromCode(fbsatz.SenderCode);

            content.Einschreiter.EinschreiterTyp_1 = new EinschreiterTyp_1
            {
                Code = ecd.Code
            };


            // A null Bezug is sent as an empty string, while IBAN and BIC are passed through
            // unchanged even when null.
            content.Einschreiter.Bezug = fbsatz.Bezug ?? "";

            content.Einschreiter.IBAN = fbsatz.Iban;
            content.Einschreiter.BIC = fbsatz.Bic;

            if (!string.IsNullOrEmpty(fbsatz.Kundendaten))
            {
                content.Einschreiter.Kundendaten = fbsatz.Kundendaten;
            }

            // contentPayload captures this path before the attachment loop reuses the tempFile
            // variable for each metadata document.
            tempFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
            var contentCc = new FBAntrag_CC();
            contentCc.FBAntrag = content;

            using (var fsout = new FileStream(tempFile, FileMode.Create, FileAccess.Write))
            {
                using (var xmlenc = new XBXmlEncoder(fsout))
                {
                    contentCc.encodeDocument(xmlenc);
                }
                fsout.Close();
            }
            var contentPayload = new AttachmentPayload(tempFile);

            var atts = new List<Attachment>();
            foreach (var anhang in fbsatz.FbAnhaenge)
            {
                var headerData = new FBMetadaten_ELEM();

                // When an attachment has no date, the current local date at serialization time is
                // used.
                if (anhang.Datum.HasValue)
                {
                    headerData.DokDatum = anhang.Datum.Value.ToXmlDateString();
                }
                else
                {
                    headerData.DokDatum = DateTime.Now.ToXmlDateString();
                }

                uint ui;
                // DokTyp is set only when the export value of Typ parses as an unsigned integer;
                // otherwise it is silently left out.
                if (uint.TryParse(BaseLogic.GetExportValue(anhang.Typ), out ui))
                {
                    headerData.DokTyp = ui;
                }

                if (!string.IsNullOrEmpty(anhang.Bemerkung))
                {
                    headerData.Bemerkung = anhang.Bemerkung;
                }

                // Balance sheet date, size group and signatories are emitted only for types in
                // TypesRequiringSignatory. The size group additionally needs the type to be in
                // TypesRequiringSizeGroup and a Groessenklasse other than None.
                if (FbAnhangLogic.TypesRequiringSignatory.Any(t => t == anhang.Typ))
                {
                    if (fbsatz.Bilanzstichtag.HasValue)
                    {
                        headerData.BilanzStichtag = fbsatz.Bilanzstichtag.Value.ToXmlDateString();
                    }

                    if (FbAnhangLogic.TypesRequiringSizeGroup.Any(t => t == anhang.Typ))
                    {
                        if (fbsatz.Groessenklasse != Groessenklasse.None)
                        {
                            headerData.GroessenKlasse = BaseLogic.GetExportValue(fbsatz.Groessenklasse);
                        }
                    }

                    foreach (var unterzeichnender in anhang.Unterzeichnende)
                    {
                        var unter = new FBMetadaten_ELEM_UNTER();
                        if (unterzeichnender.DatumUnterschrift.HasValue)
                        {
                            unter.Dat_Unt = unterzeichnender.DatumUnterschrift.Value.ToXmlDateString();
                        }

                        // Signatories are joined to FbBeteiligte by Id. If no participant matches,
                        // an UNTER entry is still added, holding at most the signature date.
                        var beteiligter = fbsatz.FbBeteiligte.FirstOrDefault(b => b.Id.Equals(unterzeichnender.Beteiligter));
                        if (beteiligter != null)
                        {
                            if (!string.IsNullOrEmpty(beteiligter.PersKennung))
                            {
                                unter.Pers_Kenn = beteiligter.PersKennung;
                            }

                            if (beteiligter.Geburtsdatum.HasValue)
                            {
                                unter.Geb_Dat = beteiligter.Geburtsdatum.Value.ToXmlDateString();
                            }

                            if (!string.IsNullOrEmpty(beteiligter.Titel))
                            {
                                unter.Titel = beteiligter.Titel;
                            }

                            if (!string.IsNullOrEmpty(beteiligter.Vorname))
                            {
                                unter.V_Name = beteiligter.Vorname;
                            }

                            if (!string.IsNullOrEmpty(beteiligter.Nachname))
                            {
                                unter.Z_Name = beteiligter.Nachname;
                            }

                            if (beteiligter.Register != Register.None)
                            {
                                unter.Register_ = BaseLogic.GetExportValue(beteiligter.Register);
                            }

                            if (!string.IsNullOrEmpty(beteiligter.Registernummer))
                            {
                                unter.Registernummer = beteiligter.Registernummer;
                            }

                            if (!string.IsNullOrEmpty(beteiligter.Firmenname))
                            {
                                unter.F_Name_Komp = new FBMetadaten_ELEM_UNTER_F_Name_Komp();
                                // Firmenname is split on both CR and LF with empty pieces removed,
                                // so "A\r\nB" gives ["A", "B"] whatever the newline style. Unlike
                                // Firmenwortlaut, these lines are not trimmed.
                                unter.F_Name_Komp.Z = beteiligter.Firmenname.Split(new char[] { '\r', '\n' }).Where(s => !string.IsNullOrEmpty(s)).ToArray();
                            }
                        }

                        headerData.UNTER.Add(unter);
                    }
                }

                // Each attachment gets its own metadata temp file, and that file is referenced by
                // the attachment as its AttachmentMetadata.
                tempFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
                var headerDataCc = new FBMetadaten_CC();
                headerDataCc.FBMetadaten = headerData;
                using (var fsout = new FileStream(tempFile, FileMode.Create, FileAccess.Write))
                {
                    using (var xmlenc = new XBXmlEncoder(fsout))
                    {
                        headerDataCc.encodeDocument(xmlenc);
                    }
                    fsout.Close();
                }
                var headerDataPayload = new AttachmentMetadata(tempFile);

                Attachment attachment = null;

                // Stored-file case: the attachment has no archive and refers to an LxFile by id.
                // The data is saved to a new .tmp file, and the path returned by SaveDataToDisk is
                // the one that gets used.
                if (anhang.Archiv == Archiv.None && anhang.LxFileId != null)
                {
                    var lxFile = schriftsatz.LxFiles.FirstOrDefault(lx => anhang.LxFileId.Equals(lx.Id));
                    var file = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".tmp", "ervfb");
                    file = LxFileOperator.SaveDataToDisk(lxFile, file);
                    // Mime types are compared as exact strings, so any other spelling or type
                    // falls through to the exception.
                    if (lxFile.MimeType == "application/pdf")
                    {
                        attachment = new Attachment(AttachmentKind.Pdf,
                            lxFile.Filename,
                            file,
                            lxFile.MimeType, headerDataPayload);
                    }
                    else if (lxFile.MimeType == "text/xml" || lxFile.MimeType == "application/xml")
                    {
                        attachment = new Attachment(AttachmentKind.Xml,
                            lxFile.Filename,
                            file,
                            lxFile.MimeType,
                            headerDataPayload);
                    }
                    else
                    {
                        throw new Exception(string.Format("Unbekannter Mime-Type {0}", lxFile.MimeType));
                    }
                }
                else if (anhang.Archiv > Archiv.None)
                {
                    var archivreferenzFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");

                    var archivreferenz = new FBArchivreferenz_ELEM();

                    switch (anhang.Archiv)
                    {
                        case Archiv.Archivium:
                            archivreferenz.Archiv = "ARCHIVIUM";
                            break;

                        case Archiv.MiteRa:
                            archivreferenz.Archiv = "MITERA";
                            break;

                        case Archiv.Beglaubigung:
                            archivreferenz.Archiv = "BEGLAUBIGUNG";
                            break;

                        default:
                            throw new Exception(string.Format("Unbekannter Archivtyp {0}", anhang.Archiv));
                    }

                    // Spaces are removed first. For Archivium and MiteRa the last two characters
                    // are the check characters, so "1234 5678 9X" gives the ArchivId "12345678"
                    // and the Pruefzeichen "9X". A compact ID shorter than two characters makes
                    // Substring throw ArgumentOutOfRangeException. Beglaubigung keeps the whole ID
                    // and sends no Pruefzeichen.
                    var compactId = anhang.ArchivId.Replace(" ", "");
                    string archivId, pruefzeichen;

                    if (anhang.Archiv == Archiv.Archivium || anhang.Archiv == Archiv.MiteRa)
                    {
                        pruefzeichen = compactId.Substring(compactId.Length - 2);
                        archivId = compactId.Substring(0, compactId.Length - 2);
                    }
                    else
                    {
                        archivId = compactId;
                        pruefzeichen = null;
                    }

                    archivreferenz.ArchivId = archivId;

                    if (!string.IsNullOrEmpty(pruefzeichen))
                    {
                        archivreferenz.Pruefzeichen = pruefzeichen;
                    }

                    var archivreferenzCc = new FBArchivreferenz_CC();
                    archivreferenzCc.FBArchivreferenz = archivreferenz;

                    using (var fsout = new FileStream(archivreferenzFile, FileMode.Create, FileAccess.Write))
                    {
                        using (var xmlenc = new XBXmlEncoder(fsout))
                        {
                            archivreferenzCc.encodeDocument(xmlenc);
                        }
                        fsout.Close();
                    }

                    // The archive-reference attachment is created without a file name. It points
                    // at the reference XML and carries the same per-attachment metadata.
                    attachment = new Attachment(AttachmentKind.ArchivReference, archivreferenzFile, "application/xml", headerDataPayload);
                }
                else
                {
                    // Reached when Archiv is None and LxFileId is null, or when Archiv is ordered
                    // below None.
                    throw new Exception("Unbekannter Anhangstyp");
                }

                atts.Add(attachment);
            }

            // The payload and the attachments refer to temp files by path, and this method deletes
            // none of the files it created.
            return new MessageData(contentPayload, atts);
        }
    }
}
