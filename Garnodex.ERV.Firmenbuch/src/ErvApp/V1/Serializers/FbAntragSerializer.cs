/*
 * Builds the outgoing message for an Antrag. Serialize fills the FBAntrag element from the model
 * and encodes it with XBXmlEncoder into a temporary XML file, which becomes the main payload. It
 * then produces one attachment for each entry in FbAnhaenge. Each attachment gets its own encoded
 * FBMetadaten file, with signer data looked up in FbBeteiligte, and carries either a stored file
 * written to disk or an encoded FBArchivreferenz file. The payload and the attachment list, in
 * FbAnhaenge order, are returned together as MessageData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.ERV.Serializers;
using Garnodex.Helpers.Extensions;
using Garnodex.ERV.ErvAttachments;
using Garnodex.Services.ERV.External.Firmenbuch.V1;
using Garnodex.ERV.Models;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbMetadaten;
using Garnodex.BaseEntities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.ERV.Services;
using Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbPayload;
using System.IO;
using Garnodex.Helpers;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbArchivreferenz;
using Garnodex.Base;
using Garnodex.ERV.Logic;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V1.Serializers
{
    public class FbAntragSerializer : IErvSerializer
    {
        IErvSerializerInfo _Info;

        public FbAntragSerializer(IErvSerializerInfo info)
        {
            _Info = info;
        }

        #region IErvSerializer Members

        public IErvSerializerInfo Info
        {
            get { return _Info; }
        }

        public MessageData Serialize(Schriftsatz schriftsatz)
        {
            // The input must be an Antrag: the as cast gives null for any other type, and the
            // first member access below then throws.
            Antrag antrag = schriftsatz as Antrag;

            FBAntrag_ELEM fbAntrag = new FBAntrag_ELEM();

            #region Antragsdaten

            fbAntrag.Antragsdaten = new AntragsdatenTyp();

            // Only Antragscode.A001 is written as "A001"; every other value is sent as an empty
            // code.
            fbAntrag.Antragsdaten.Antragscode = antrag.Antragscode == Antragscode.A001 ? "A001" : "";

            if (!string.IsNullOrEmpty(antrag.Firmenwortlaut))
            {
                fbAntrag.Antragsdaten.Firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();

                // Empty lines are dropped before trimming, so "Muster GmbH\r\n\r\n Wien " on
                // Windows gives ["Muster GmbH", "Wien"], while a line of only spaces survives as
                // an empty string.
                var zeilen = antrag.Firmenwortlaut.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < zeilen.Length; i++)
                {
                    zeilen[i] = zeilen[i].Trim();
                }

                fbAntrag.Antragsdaten.Firmenwortlaut.Zeile = zeilen;
            }

            if (!string.IsNullOrEmpty(antrag.Fn))
                fbAntrag.Antragsdaten.FN = antrag.Fn;

            if (!string.IsNullOrEmpty(antrag.Gz))
                fbAntrag.Antragsdaten.Fr = antrag.Gz;

            if (antrag.Sitz != null)
            {
                var sitzGemeinde = antrag.Sitz.GetObject<PolitischeGemeinde>();

                if (sitzGemeinde != null)
                    fbAntrag.Antragsdaten.Sitz = int.Parse(sitzGemeinde.Number);
            }

            #endregion

            #region Einschreiter

            fbAntrag.Einschreiter = new EinschreiterTyp();

            var errvCode = ErvCodeData.GetErvCodeDataFromCode(antrag.SenderCode);

            fbAntrag.Einschreiter.Code = errvCode.Code;
            // A null Bezug is sent as an empty string, while IBAN and BIC are copied as they are,
            // null included.
            fbAntrag.Einschreiter.Bezug = antrag.Bezug ?? "";
            fbAntrag.Einschreiter.IBAN = antrag.Iban;
            fbAntrag.Einschreiter.BIC = antrag.Bic;

            if (!string.IsNullOrEmpty(antrag.Kundendaten))
            {
                fbAntrag.Einschreiter.Kundendaten = antrag.Kundendaten;
            }

            #endregion

            // This temp file holds the encoded FBAntrag and is wrapped as the main payload below.
            string fbAntragXmlFilePath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");

            FBAntrag_CC fbAntragCC = new FBAntrag_CC();

            fbAntragCC.FBAntrag = fbAntrag;
                    
            using (FileStream outs = new FileStream(fbAntragXmlFilePath, FileMode.Create, FileAccess.Write))
            {
                using (XBXmlEncoder encoder = new XBXmlEncoder(outs))
                {
                    // The encoder is disposed before the stream, so the XML is complete before the
                    // file is wrapped as an attachment.
                    fbAntragCC.encodeDocument(encoder);
                }

                outs.Close();
            }

            AttachmentPayload fbAntragAttachment = new AttachmentPayload(fbAntragXmlFilePath);

            List<Garnodex.ERV.ErvAttachments.Attachment> errvAnhaenge = new List<Garnodex.ERV.ErvAttachments.Attachment>();

            #region Anhänge

            // For each attachment, the metadata file is written first, because both kinds of
            // attachment built afterwards carry it.
            foreach (var anhang in antrag.FbAnhaenge)
            {
                #region Metadaten

                FBMetadaten_ELEM metadaten = new FBMetadaten_ELEM();

                if (anhang.Datum.HasValue)
                {
                    metadaten.DokDatum = anhang.Datum.Value.ToXmlDateString(false);
                }
                else
                {
                    // An attachment without a date is stamped with the current local date.
                    metadaten.DokDatum = DateTime.Now.ToXmlDateString(false);
                }

                uint dokTyp;

                // The export value of Typ is sent only when it parses as an unsigned integer;
                // otherwise DokTyp stays unset.
                if (uint.TryParse(BaseLogic.GetExportValue(anhang.Typ), out dokTyp))
                    metadaten.DokTyp = dokTyp;

                if (!string.IsNullOrEmpty(anhang.Bemerkung))
                    metadaten.Bemerkung = anhang.Bemerkung;

                // These three values come from the Antrag, not the attachment, so every
                // attachment's metadata repeats them.
                if (antrag.Bilanzstichtag.HasValue)
                    metadaten.BilanzStichtag = antrag.Bilanzstichtag.Value.ToXmlDateString(false);

                if (antrag.Groessenklasse != Groessenklasse.None)
                    metadaten.GroessenKlasse = BaseLogic.GetExportValue(antrag.Groessenklasse);

                if (antrag.ArtDerEinreichung != ArtDerEinreichung.None)
                    metadaten.ArtderEinreichung = BaseLogic.GetExportValue(antrag.ArtDerEinreichung);

                // Each signer becomes one UNTER entry, even when no matching Beteiligter is found,
                // in which case it carries only the signature date.
                foreach (var unterzeichnender in anhang.Unterzeichnende)
                {
                    FBMetadaten_ELEM_UNTER unter = new FBMetadaten_ELEM_UNTER();

                    if (unterzeichnender.DatumUnterschrift.HasValue)
                    {
                        unter.Dat_Unt = unterzeichnender.DatumUnterschrift.Value.ToXmlDateString(false);
                    }

                    // Beteiligte ausindozieren
                    var person = antrag.FbBeteiligte.FirstOrDefault(b => b.Id.Equals(unterzeichnender.Beteiligter));

                    if (person != null)
                    {
                        if (!string.IsNullOrEmpty(person.PersKennung))
                            unter.Pers_Kenn = person.PersKennung;

                        if (person.Geburtsdatum.HasValue)
                            unter.Geb_Dat = person.Geburtsdatum.Value.ToXmlDateString(false);

                        if (!string.IsNullOrEmpty(person.Titel))
                            unter.Titel = person.Titel;

                        if (!string.IsNullOrEmpty(person.Vorname))
                            unter.V_Name = person.Vorname;

                        if (!string.IsNullOrEmpty(person.Nachname))
                            unter.Z_Name = person.Nachname;

                        if (person.Register != Register.None)
                            unter.Register_ = BaseLogic.GetExportValue(person.Register);

                        if (!string.IsNullOrEmpty(person.Registernummer))
                            unter.Registernummer = person.Registernummer;

                        if (!string.IsNullOrEmpty(person.Firmenname))
                        {
                            unter.F_Name_Komp = new FBMetadaten_ELEM_UNTER_F_Name_Komp();

                            // Unlike the Firmenwortlaut, the name is split on \r and \n separately
                            // and the lines are not trimmed, so "A\r\nB" gives ["A", "B"] through
                            // the empty-entry filter.
                            unter.F_Name_Komp.Z = person.Firmenname.Split(new char[] { '\r', '\n' }).Where(s => !string.IsNullOrEmpty(s)).ToArray();
                        }
                    }

                    metadaten.UNTER.Add(unter);
                }

                string fbMetadatenXmlFilePath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");

                FBMetadaten_CC fbMetadatenCC = new FBMetadaten_CC();

                fbMetadatenCC.FBMetadaten = metadaten;

                using (FileStream outs = new FileStream(fbMetadatenXmlFilePath, FileMode.Create, FileAccess.Write))
                {
                    using (XBXmlEncoder encoder = new XBXmlEncoder(outs))
                    {
                        fbMetadatenCC.encodeDocument(encoder);
                    }

                    outs.Close();
                }

                AttachmentMetadata metadataAttachment = new AttachmentMetadata(fbMetadatenXmlFilePath);

                #endregion

                Garnodex.ERV.ErvAttachments.Attachment erervAnhang = null;

                // Three cases: no archive with a LxFileId uses the stored file, any archive value
                // above None builds an archive reference, and everything else throws.
                if (anhang.Archiv == Archiv.None && anhang.LxFileId != null)
                {
                    // Anhang aus gespeicherter Datei

                    var firstLxFile = schriftsatz.LxFiles.FirstOrDefault(lx => anhang.LxFileId.Equals(lx.Id));

                    // LxFileId must match an entry in schriftsatz.LxFiles, otherwise firstLxFile
                    // is null and the lines below throw.
                    string pdfFilePath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".tmp", "ervfb");

                    // The path returned by SaveDataToDisk replaces the temp name, and that
                    // returned path is used for the attachment.
                    pdfFilePath = LxFileOperator.SaveDataToDisk(firstLxFile, pdfFilePath);

                    // The MIME type is compared exactly and case-sensitively: application/pdf
                    // becomes a Pdf attachment, text/xml or application/xml becomes structured
                    // data, and any other type aborts the whole serialization.
                    if (firstLxFile.MimeType == "application/pdf")
                    {
                        erervAnhang = new Garnodex.ERV.ErvAttachments.Attachment(Garnodex.ERV.ErvAttachments.AttachmentKind.Pdf, firstLxFile.Filename, pdfFilePath, firstLxFile.MimeType, metadataAttachment);
                    }
                    else if (firstLxFile.MimeType == "text/xml" || firstLxFile.MimeType == "application/xml")
                    {
                        erervAnhang = new Garnodex.ERV.ErvAttachments.Attachment(Garnodex.ERV.ErvAttachments.AttachmentKind.StrukturierteErgaenzungsdaten, firstLxFile.Filename, pdfFilePath, firstLxFile.MimeType, metadataAttachment);
                    }
                    else
                    {
                        throw new Exception(string.Format("Unbekannter Mime-Type {0}", firstLxFile.MimeType));
                    }
                }
                else if (anhang.Archiv > Archiv.None)
                {
                    string archivrefXmlFilePath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");

                    FBArchivreferenz_ELEM archivreferenz = new FBArchivreferenz_ELEM();

                    #region Archivref

                    // Each supported archive maps to its fixed name; any other value above None
                    // throws.
                    switch (anhang.Archiv)
                    {
                        case Archiv.Archivium:
                            {
                                archivreferenz.Archiv = "ARCHIVIUM";
                                break;
                            }
                        case Archiv.MiteRa:
                            {
                                archivreferenz.Archiv = "MITERA";
                                break;
                            }
                        case Archiv.Beglaubigung:
                            {
                                archivreferenz.Archiv = "BEGLAUBIGUNG";
                                break;
                            }
                        default:
                            {
                                throw new Exception(string.Format("Unbekannter Archivtyp {0}", anhang.Archiv));
                            }
                    }

                    string pruefzeichen = null;
                    // The normalized id and its Pruefzeichen both come from AnhangLogic; the
                    // Pruefzeichen element is written only when one is returned.
                    var errvAnhangId = AnhangLogic.NormalizeArchiveId(anhang.Archiv, anhang.ArchivId, out pruefzeichen, NormalizeArchiveIdPurpose.Output);
                    archivreferenz.ArchivId = errvAnhangId;

                    if (!string.IsNullOrEmpty(pruefzeichen))
                        archivreferenz.Pruefzeichen = pruefzeichen;

                    #endregion

                    FBArchivreferenz_CC archivCC = new FBArchivreferenz_CC();

                    archivCC.FBArchivreferenz = archivreferenz;

                    using (FileStream outs = new FileStream(archivrefXmlFilePath, FileMode.Create, FileAccess.Write))
                    {
                        using (XBXmlEncoder encoder = new XBXmlEncoder(outs))
                        {
                            archivCC.encodeDocument(encoder);
                        }

                        outs.Close();
                    }

                    // The archive-reference attachment has no file name argument and is always
                    // sent as application/xml with the same metadata file.
                    erervAnhang = new Garnodex.ERV.ErvAttachments.Attachment(Garnodex.ERV.ErvAttachments.AttachmentKind.StrukturierteErgaenzungsdaten, archivrefXmlFilePath, "application/xml", metadataAttachment);
                }
                else
                {
                    throw new Exception("Unbekannter Anhangstyp");
                }

                errvAnhaenge.Add(erervAnhang);
            }

            #endregion

            // The attachment list keeps the order of FbAnhaenge.
            MessageData result = new MessageData(fbAntragAttachment, errvAnhaenge);

            return result;
        }

        #endregion
    }
}
