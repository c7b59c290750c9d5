/*
 * Turns an Antrag into outgoing message data. The request fields are mapped onto an FBAntrag
 * payload, which is encoded to a temp XML file. Each FbAnhang becomes one attachment with its own
 * encoded FBMetadaten XML file. That attachment is either the stored file itself (PDF or XML) or,
 * for archived documents, an encoded FBArchivreferenz XML that names the archive entry. All
 * generated files go to the application temp directory with the ervfb prefix, and the returned
 * MessageData refers to them by path.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Base;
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
using Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbArchivreferenz;
using Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbMetadaten;
using Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbPayload;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V5.Serializers
{
    public class FbAntragSerializer : IErvSerializer
    {
        private IErvSerializerInfo _Info;

        public FbAntragSerializer(IErvSerializerInfo info)
        {
            _Info = info;
        }

        public IErvSerializerInfo Info
        {
            get => _Info;
        }

        /// <summary>
        /// Expects an Antrag, the object type that FbAntragSerializerInfo declares for this
        /// serializer.
        /// </summary>
        public MessageData Serialize(Schriftsatz schriftsatz)
        {
            var antrag = schriftsatz as Antrag;

            var payload = new FBAntrag_ELEM();
            payload.Antragsdaten = new AntragsdatenTyp();
            // Only A001 is mapped; any other Antragscode is sent as an empty string.
            payload.Antragsdaten.Antragscode = antrag.Antragscode == Antragscode.A001 ? "A001" : "";

            if(!string.IsNullOrEmpty(antrag.Firmenwortlaut))
            {
                payload.Antragsdaten.Firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
                // Each non-empty line of the company wording becomes one trimmed Zeile. For
                // example, with a NewLine of CRLF, "A GmbH" CRLF CRLF "  Wien " gives ["A GmbH",
                // "Wien"]. A line of only spaces survives the split and is sent as an empty Zeile.
                var lines = antrag.Firmenwortlaut.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                for (var i = 0; i < lines.Length; ++i)
                {
                    lines[i] = lines[i].Trim();
                }
                payload.Antragsdaten.Firmenwortlaut.Zeile = lines;
            }
            if(!string.IsNullOrEmpty(antrag.Fn))
            {
                payload.Antragsdaten.FN = antrag.Fn;
            }
            if(!string.IsNullOrEmpty(antrag.Gz))
            {
                // The Gz value is written to the Fr element.
                payload.Antragsdaten.Fr = antrag.Gz;
            }
            if(antrag.Sitz != null)
            {
                var gemeinde = antrag.Sitz.GetObject<BaseEntities.PolitischeGemeinde>();
                if(gemeinde != null)
                {
                    // The seat is sent as the municipality number parsed to an int; a non-numeric
                    // Number throws a FormatException.
                    payload.Antragsdaten.Sitz = int.Parse(gemeinde.Number);
                }
            }
            payload.Einschreiter = new EinschreiterTyp();
            // Only the Code of the resolved sender code data goes into the Einschreiter.
            var senderCodeData = ErvCodeData.GetErvCodeDataFromCode(antrag.SenderCode);
            payload.Einschreiter.EinschreiterTyp_1 = new EinschreiterTyp_1()
            {
                Code = senderCodeData.Code,
            };
            // Bezug is always written, as an empty string when it is null, while IBAN and BIC are
            // copied as they are.
            payload.Einschreiter.Bezug = antrag.Bezug ?? "";
            payload.Einschreiter.IBAN = antrag.Iban;
            payload.Einschreiter.BIC = antrag.Bic;
            if (!string.IsNullOrEmpty(antrag.Kundendaten))
            {
                payload.Einschreiter.Kundendaten = antrag.Kundendaten;
            }

            // The payload is encoded into its own temp file, and only that file's path goes into
            // the AttachmentPayload.
            var xmlPayloadFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
            var payloadCc = new FBAntrag_CC();
            payloadCc.FBAntrag = payload;
            using (var xmlStream = new FileStream(xmlPayloadFile, FileMode.Create, FileAccess.Write))
            {
                using (var xmlEncoder = new XBXmlEncoder(xmlStream))
                {
                    payloadCc.encodeDocument(xmlEncoder);
                }
                xmlStream.Close();
            }
            AttachmentPayload attachmentPayload = new AttachmentPayload(xmlPayloadFile);
            
            var tmpAttachments = new List<Attachment>();
            // Attachments keep the order of FbAnhaenge. Each one gets its metadata file first, and
            // its content or reference is resolved after that.
            foreach (Models.FbAnhang anhang in antrag.FbAnhaenge)
            {
                var meta = new FBMetadaten_ELEM();
                if (anhang.Datum.HasValue)
                {
                    meta.DokDatum = anhang.Datum.Value.ToXmlDateString();
                }
                else
                {
                    // Without a document date, today's local date is sent.
                    meta.DokDatum = DateTime.Now.ToXmlDateString();
                }
                uint typ;
                // DokTyp is set only when the export value of the type parses as an unsigned
                // integer; otherwise it stays unset.
                if (uint.TryParse(BaseLogic.GetExportValue(anhang.Typ), out typ))
                {
                    meta.DokTyp = typ;
                }
                if (!string.IsNullOrEmpty(anhang.Bemerkung))
                {
                    meta.Bemerkung = anhang.Bemerkung;
                }

                // Balance sheet date, size group and signatories are added only for types in
                // TypesRequiringSignatory; other types get just the date, type and remark.
                if (FbAnhangLogic.TypesRequiringSignatory.Any(t => t == anhang.Typ))
                {
                    if (antrag.Bilanzstichtag.HasValue)
                    {
                        meta.BilanzStichtag = antrag.Bilanzstichtag.Value.ToXmlDateString();
                    }
                    // Size group also needs the type to be in TypesRequiringSizeGroup, and it is
                    // skipped for Groessenklasse.None.
                    if (FbAnhangLogic.TypesRequiringSizeGroup.Any(t => t == anhang.Typ) && antrag.Groessenklasse != Groessenklasse.None)
                    {
                        meta.GroessenKlasse = BaseLogic.GetExportValue(antrag.Groessenklasse);
                    }
                    foreach (var unterzeichnender in anhang.Unterzeichnende)
                    {
                        var meta_unterzeichnender = new FBMetadaten_ELEM_UNTER();
                        if (unterzeichnender.DatumUnterschrift.HasValue)
                        {
                            meta_unterzeichnender.Dat_Unt = unterzeichnender.DatumUnterschrift.Value.ToXmlDateString();
                        }
                        // Signatories point to participants by Id. An Id with no matching
                        // participant still produces an UNTER entry, carrying only the signing
                        // date.
                        var unterzeichnenderBeteiligter = antrag.FbBeteiligte.FirstOrDefault(b => b.Id.Equals(unterzeichnender.Beteiligter));
                        if(unterzeichnenderBeteiligter != null)
                        {
                            if(!string.IsNullOrEmpty(unterzeichnenderBeteiligter.PersKennung))
                            {
                                meta_unterzeichnender.Pers_Kenn = unterzeichnenderBeteiligter.PersKennung;
                            }
                            if (unterzeichnenderBeteiligter.Geburtsdatum.HasValue)
                            {
                                meta_unterzeichnender.Geb_Dat = unterzeichnenderBeteiligter.Geburtsdatum.Value.ToXmlDateString();
                            }
                            if (!string.IsNullOrEmpty(unterzeichnenderBeteiligter.Titel))
                            {
                                meta_unterzeichnender.Titel = unterzeichnenderBeteiligter.Titel;
                            }
                            if (!string.IsNullOrEmpty(unterzeichnenderBeteiligter.Vorname))
                            {
                                meta_unterzeichnender.V_Name = unterzeichnenderBeteiligter.Vorname;
                            }
                            if (!string.IsNullOrEmpty(unterzeichnenderBeteiligter.Nachname))
                            {
                                meta_unterzeichnender.Z_Name = unterzeichnenderBeteiligter.Nachname;
                            }
                            if (unterzeichnenderBeteiligter.Register != Register.None)
                            {
                                // Register.None means no register, so the element is left out.
                                meta_unterzeichnender.Register_ = BaseLogic.GetExportValue(unterzeichnenderBeteiligter.Register);
                            }
                            if (!string.IsNullOrEmpty(unterzeichnenderBeteiligter.Registernummer))
                            {
                                meta_unterzeichnender.Registernummer = unterzeichnenderBeteiligter.Registernummer;
                            }
                            if (!string.IsNullOrEmpty(unterzeichnenderBeteiligter.Firmenname))
                            {
                                meta_unterzeichnender.F_Name_Komp = new FBMetadaten_ELEM_UNTER_F_Name_Komp();
                                // The company name is split on CR and on LF separately and empty
                                // pieces are dropped. For example, "A" CRLF "B" yields ["A", "B"].
                                // This differs from the Environment.NewLine split used for
                                // Firmenwortlaut.
                                meta_unterzeichnender.F_Name_Komp.Z = unterzeichnenderBeteiligter.Firmenname.Split(new char[] { '\r', '\n' }).Where(s => !string.IsNullOrEmpty(s)).ToArray();
                            }
                        }

                        meta.UNTER.Add(meta_unterzeichnender);
                    }

                }
                var metaXmlFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
                var metaCc = new FBMetadaten_CC();
                metaCc.FBMetadaten = meta;
                using (var xmlStream = new FileStream(metaXmlFile, FileMode.Create, FileAccess.Write))
                {
                    using (var xmlEncoder = new XBXmlEncoder(xmlStream))
                    {
                        metaCc.encodeDocument(xmlEncoder);
                    }
                    xmlStream.Close();
                }

                // This metadata goes with the attachment built below, whichever branch builds it.
                var am = new AttachmentMetadata(metaXmlFile);


                // attachment
                Attachment attachment = null;
                // Archiv.None together with a file id means the document content itself is
                // attached. The id is looked up among the request's LxFiles, and the file is
                // written to a new temp file.
                if (anhang.Archiv == Archiv.None && anhang.LxFileId != null)
                {
                    var lxAnhangFile = antrag.LxFiles.FirstOrDefault(lx => anhang.LxFileId.Equals(lx.Id));
                    var eaTempFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".tmp", "ervfb");
                    // The return value of SaveDataToDisk is used as the attachment's file path.
                    eaTempFile = LxFileOperator.SaveDataToDisk(lxAnhangFile, eaTempFile);
                    // Only PDF and the two XML MIME types are accepted; any other type aborts the
                    // whole serialization with an exception.
                    if (lxAnhangFile.MimeType == "application/pdf")
                    {
                        attachment = new Attachment(AttachmentKind.Pdf, lxAnhangFile.Filename, eaTempFile, lxAnhangFile.MimeType, am);
                    }
                    else if(lxAnhangFile.MimeType == "text/xml" || lxAnhangFile.MimeType == "application/xml")
                    {
                        attachment = new Attachment(AttachmentKind.ElektronischeForm, lxAnhangFile.Filename, eaTempFile, lxAnhangFile.MimeType, am);
                    }
                    else
                    {
                        throw new Exception($"Unbekannter Mime-Type {lxAnhangFile.MimeType}");
                    }
                }
                else if (anhang.Archiv > Archiv.None)
                {
                    // An archived document is not sent itself; an FBArchivreferenz XML naming the
                    // archive and the id takes its place.
                    var archivRefXmlFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
                    var archivRef = new FBArchivreferenz_ELEM();
                    switch (anhang.Archiv)
                    {
                        case Archiv.Archivium: archivRef.Archiv = "ARCHIVIUM"; break;
                        case Archiv.MiteRa: archivRef.Archiv = "MITERA"; break;
                        case Archiv.Beglaubigung: archivRef.Archiv = "BEGLAUBIGUNG"; break;
                        default: throw new Exception($"Unbekannter Archivtyp {anhang.Archiv}");
                    }
                    var archivId = anhang.ArchivId.Replace(" ", "");
                    string pruefzeichen = null;
                    if (anhang.Archiv == Archiv.Archivium || anhang.Archiv == Archiv.MiteRa)
                    {
                        // For ARCHIVIUM and MITERA the last two characters are the check
                        // characters. For example "AB12 34XY" becomes ArchivId "AB1234" and
                        // Pruefzeichen "XY". An id shorter than two characters makes Substring
                        // throw.
                        pruefzeichen = archivId.Substring(archivId.Length - 2);
                        archivId = archivId.Substring(0, archivId.Length - 2);
                    }
                    archivRef.ArchivId = archivId;
                    // For BEGLAUBIGUNG, pruefzeichen stays null, so the whole id is sent and no
                    // Pruefzeichen element is set.
                    if (!string.IsNullOrEmpty(pruefzeichen))
                    {
                        archivRef.Pruefzeichen = pruefzeichen;
                    }

                    var archivRefCc = new FBArchivreferenz_CC();
                    archivRefCc.FBArchivreferenz = archivRef;
                    using (var xmlStream = new FileStream(archivRefXmlFile, FileMode.Create, FileAccess.Write))
                    {
                        using (var xmlEncoder = new XBXmlEncoder(xmlStream))
                        {
                            archivRefCc.encodeDocument(xmlEncoder);
                        }
                        xmlStream.Close();
                    }
                    // This Attachment overload gets no separate display file name, unlike the file
                    // branch.
                    attachment = new Attachment(AttachmentKind.XmlReference, archivRefXmlFile, "application/xml", am);
                }
                else
                {
                    // Reached, for example, when Archiv is None and LxFileId is null; the
                    // exception ends the whole serialization.
                    throw new Exception("Unbekannter Anhangstyp");
                }
                tmpAttachments.Add(attachment);
            }
            // The message carries the payload plus one attachment for each FbAnhang, in the same
            // order.
            return new MessageData(attachmentPayload, tmpAttachments);

        }
    }
}
