/*
 * Turns an Antrag into outgoing Firmenbuch message data. The application fields and the
 * Einschreiter data are encoded as an FBAntrag XML payload in a temporary file. Each FbAnhang
 * becomes one attachment with its own FBMetadaten XML file. That attachment carries either a
 * stored LxFile copied to disk, sent as File for PDF or as Downblock for XML, or an encoded
 * FBArchivreferenz document that points into an external archive. Every file is written to the app
 * temp directory through TempFileHelper. The exported info class reports Antrag as its object type
 * and passes itself to each serializer it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using Garnodex.BaseEntities;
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
using Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbArchivreferenz;
using Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbMetadaten;
using Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbPayload;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V3.Serializers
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
            get
            {
                return _Info;
            }
        }

        /// <summary>
        /// The "as" cast yields null for a Schriftsatz that is not an Antrag, and the first member
        /// access on it then throws a NullReferenceException.
        /// </summary>
        public MessageData Serialize(Schriftsatz schriftsatz)
        {
            var antrag = schriftsatz as Antrag;
            var fbAntrag = new FBAntrag_ELEM();
            fbAntrag.Antragsdaten = new AntragsdatenTyp();
            // Only A001 is mapped to its code string; any other Antragscode is sent as an empty
            // string.
            fbAntrag.Antragsdaten.Antragscode = antrag.Antragscode == Antragscode.A001 ? "A001" : "";
            if (!String.IsNullOrEmpty(antrag.Firmenwortlaut))
            {
                fbAntrag.Antragsdaten.Firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
                // The text is split on Environment.NewLine, empty entries are dropped, and each
                // line is trimmed. For example, "Muster GmbH\r\n\r\n  Wien " on Windows gives
                // ["Muster GmbH", "Wien"]. Trimming runs after the split, so a line holding only
                // spaces survives as an empty string.
                string[] lines = antrag.Firmenwortlaut.Split(new String[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < lines.Length; i++)
                {
                    lines[i] = lines[i].Trim();
                }
                fbAntrag.Antragsdaten.Firmenwortlaut.Zeile = lines;
            }
            if (!String.IsNullOrEmpty(antrag.Fn))
            {
                fbAntrag.Antragsdaten.FN = antrag.Fn;
            }
            if (!String.IsNullOrEmpty(antrag.Gz))
            {
                // The Gz value is written to the Fr element.
                fbAntrag.Antragsdaten.Fr = antrag.Gz;
            }
            if (antrag.Sitz != null)
            {
                var politischeGemeinde = antrag.Sitz.GetObject<PolitischeGemeinde>();
                if (politischeGemeinde != null)
                {
                    // Sitz is set only when the object resolves to a PolitischeGemeinde, and
                    // Int32.Parse throws a FormatException if its Number is not an integer.
                    fbAntrag.Antragsdaten.Sitz = Int32.Parse(politischeGemeinde.Number);
                }
            }

            fbAntrag.Einschreiter = new EinschreiterTyp();
            // The Einschreiter code comes from looking up SenderCode in ErvCodeData, not from
            // SenderCode itself.
            var data = ErvCodeData.GetErvCodeDataFromCode(antrag.SenderCode);
           
            fbAntrag.Einschreiter.Code = data.Code;
            // A null Bezug is sent as an empty string. IBAN and BIC are assigned as they are, even
            // when null.
            fbAntrag.Einschreiter.Bezug = antrag.Bezug ?? "";
            fbAntrag.Einschreiter.IBAN = antrag.Iban;
            fbAntrag.Einschreiter.BIC = antrag.Bic;
            if (!String.IsNullOrEmpty(antrag.Kundendaten))
            {
                fbAntrag.Einschreiter.Kundendaten = antrag.Kundendaten;
            }

            // FileMode.Create below overwrites any existing file at this path. The payload file
            // stays on disk and is referenced by path through AttachmentPayload.
            var filepath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
            var fbAntragCc = new FBAntrag_CC();
            fbAntragCc.FBAntrag = fbAntrag;
            using (FileStream stream = new FileStream(filepath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                using (var encoder = new com.objsys.xbinder.runtime.XBXmlEncoder(stream))
                {
                    fbAntragCc.encodeDocument(encoder);

                }
                stream.Close();
            }
            var payload = new AttachmentPayload(filepath);

            
            List<Attachment> attachments = new List<Attachment>();
            // Each Anhang gets its own metadata temp file first, and then a content attachment
            // that refers to it. The attachments are added in the same order as FbAnhaenge.
            foreach (var anhang in antrag.FbAnhaenge)
            {
                var metadatenElement = new FBMetadaten_ELEM();
                if (anhang.Datum.HasValue)
                {
                    metadatenElement.DokDatum = anhang.Datum.Value.ToXmlDateString(false);
                }
                else
                {
                    // When the Anhang has no date, DokDatum falls back to today's local date.
                    metadatenElement.DokDatum = DateTime.Now.ToXmlDateString(false);
                }
                uint typ = 0;
                // DokTyp is set only when the export value of Typ parses as an unsigned integer;
                // otherwise the element is left unset.
                if (UInt32.TryParse(BaseLogic.GetExportValue(anhang.Typ), out typ))
                {
                    metadatenElement.DokTyp = typ;
                }
                if (!String.IsNullOrEmpty(anhang.Bemerkung))
                {
                    metadatenElement.Bemerkung = anhang.Bemerkung;
                }
                // Bilanzstichtag, Groessenklasse and the signatory list are written only for types
                // listed in TypesRequiringSignatory. Groessenklasse also requires the type to
                // appear in TypesRequiringSizeGroup and the value to differ from None.
                if (FbAnhangLogic.TypesRequiringSignatory.Any(t => t == anhang.Typ))
                {
                    if (antrag.Bilanzstichtag.HasValue)
                    {
                        metadatenElement.BilanzStichtag = antrag.Bilanzstichtag.Value.ToXmlDateString(false);
                    }

                    if (FbAnhangLogic.TypesRequiringSizeGroup.Any(t => t == anhang.Typ))
                    {
                        if (antrag.Groessenklasse != Garnodex.ERV.Firmenbuch.Models.Groessenklasse.None)
                        {
                            metadatenElement.GroessenKlasse = BaseLogic.GetExportValue(antrag.Groessenklasse);
                        }
                    }
                    foreach (var unterzeichnender in anhang.Unterzeichnende)
                    {
                        var xmlUnter = new FBMetadaten_ELEM_UNTER();
                        if (unterzeichnender.DatumUnterschrift.HasValue)
                        {
                            xmlUnter.Dat_Unt = unterzeichnender.DatumUnterschrift.Value.ToXmlDateString(false);
                        }
                        // The signatory is matched to a Beteiligter by Id. If no match is found,
                        // the UNTER entry carries at most the signing date.
                        var beteiligter = antrag.FbBeteiligte.FirstOrDefault(b => b.Id.Equals(unterzeichnender.Beteiligter));
                        if (beteiligter != null)
                        {
                            if (!String.IsNullOrEmpty(beteiligter.PersKennung))
                            {
                                xmlUnter.Pers_Kenn = beteiligter.PersKennung;
                            }

                            if (beteiligter.Geburtsdatum.HasValue)
                            {
                                xmlUnter.Geb_Dat = beteiligter.Geburtsdatum.Value.ToXmlDateString(false);
                            }
                            if (!String.IsNullOrEmpty(beteiligter.Titel))
                            {
                                xmlUnter.Titel = beteiligter.Titel;
                            }
                            if (!String.IsNullOrEmpty(beteiligter.Vorname))
                            {
                                xmlUnter.V_Name = beteiligter.Vorname;
                            }
                            if (!String.IsNullOrEmpty(beteiligter.Nachname))
                            {
                                xmlUnter.Z_Name = beteiligter.Nachname;
                            }
                            if (beteiligter.Register != Register.None)
                            {
                                xmlUnter.Register_ = BaseLogic.GetExportValue(beteiligter.Register);
                            }
                            if (!String.IsNullOrEmpty(beteiligter.Registernummer))
                            {
                                xmlUnter.Registernummer = beteiligter.Registernummer;
                            }

                            if (!String.IsNullOrEmpty(beteiligter.Firmenname))
                            {
                                xmlUnter.F_Name_Komp = new FBMetadaten_ELEM_UNTER_F_Name_Komp();
                                // The name is split on CR and LF separately and empty pieces are
                                // removed, so "A\r\nB" becomes ["A", "B"] instead of keeping an
                                // empty middle entry.
                                xmlUnter.F_Name_Komp.Z = beteiligter.Firmenname.Split(new char[] { '\r', '\n' }).Where(s => !String.IsNullOrEmpty(s)).ToArray();
                            }
                        }
                        metadatenElement.UNTER.Add(xmlUnter);
                    }

                }


                // Every Anhang gets its own metadata file, which the AttachmentMetadata below
                // refers to by path.
                var metadateiFilepath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
                var metadatenCc = new FBMetadaten_CC();
                metadatenCc.FBMetadaten = metadatenElement;
                using (FileStream stream = new FileStream(metadateiFilepath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    using (var encoder = new com.objsys.xbinder.runtime.XBXmlEncoder(stream))
                    {
                        metadatenCc.encodeDocument(encoder);

                    }
                    stream.Close();
                }
                var metadata = new AttachmentMetadata(metadateiFilepath);

                Attachment attachment = null;

                // This branch is taken only when the Anhang has no archive and a stored file id;
                // that file is looked up in the Schriftsatz's LxFiles.
                if (anhang.Archiv == Archiv.None && anhang.LxFileId != null)
                {
                    var f = schriftsatz.LxFiles.FirstOrDefault(lx => anhang.LxFileId.Equals(lx.Id));
                    string tempFilename = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".tmp", "ervfb");
                    // The path returned by SaveDataToDisk replaces the requested one, and it is
                    // this returned path that the attachment uses.
                    tempFilename = Garnodex.Base.LxFileOperator.SaveDataToDisk(f, tempFilename);
                    // The MIME type must match exactly: PDF becomes a File attachment, text/xml or
                    // application/xml becomes a Downblock, and anything else throws.
                    if (f.MimeType == "application/pdf")
                    {
                        attachment = new Attachment(AttachmentKind.File, f.Filename, tempFilename, f.MimeType, metadata);
                    }
                    else if (f.MimeType == "text/xml" || f.MimeType == "application/xml")
                    {
                        attachment = new Attachment(AttachmentKind.Downblock, f.Filename, tempFilename, f.MimeType, metadata);
                    }
                    else
                    {
                        throw new Exception($"Unbekannter Mime-Type {f.MimeType}");
                    }
                }
                else if (anhang.Archiv > Archiv.None)
                {
                    var archivrferenzFilepath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
                    var archivreferenz = new FBArchivreferenz_ELEM();
                    // Each supported archive is mapped to the string written into the reference.
                    // An Archiv value not listed here throws.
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
                            throw new Exception($"Unbekannter Archivtyp {anhang.Archiv}");
                    }
                   
                    // For Archivium and Mitera, the last two characters after removing spaces
                    // are sent as Pruefzeichen and the rest as ArchivId. For example, "1234 56"
                    // gives ArchivId "1234" and Pruefzeichen "56". IDs shorter than two characters
                    // make Substring throw. Beglaubigung IDs are sent whole.
                    var archivId = anhang.ArchivId.Replace(" ", "");
                    string pruefzeichen = null;
                    if (anhang.Archiv == Archiv.Archivium || anhang.Archiv == Archiv.MiteRa)
                    {
                        pruefzeichen = archivId.Substring(archivId.Length - 2);
                        archivId = archivId.Substring(0, archivId.Length - 2);
                    }
                   
                    archivreferenz.ArchivId = archivId;
                    // Pruefzeichen is assigned only when it is non-empty, so Beglaubigung
                    // references, which never set it, omit the element.
                    if (!String.IsNullOrEmpty(pruefzeichen))
                    {
                        archivreferenz.Pruefzeichen = pruefzeichen;
                    }
                    var archivreferenzCc = new FBArchivreferenz_CC();
                    archivreferenzCc.FBArchivreferenz = archivreferenz;
                    using (FileStream stream = new FileStream(archivrferenzFilepath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        using (var encoder = new com.objsys.xbinder.runtime.XBXmlEncoder(stream))
                        {
                            archivreferenzCc.encodeDocument(encoder);

                        }
                        stream.Close();
                    }

                    // Archive references use the constructor overload without a display file name,
                    // and their MIME type is always application/xml.
                    attachment = new Attachment(AttachmentKind.Archivreferenz, archivrferenzFilepath, "application/xml", metadata);
                }
                else
                {
                    throw new Exception($"Unbekannter Anhangstyp");
                }
                attachments.Add(attachment);
            }

            // The message bundles the FBAntrag payload with one attachment per Anhang.
            return new MessageData(payload, attachments);
        }
    }

    /// <summary>
    /// The Export attribute lets composition discover this info class as an IErvSerializerInfo.
    /// </summary>
    [Export(typeof(IErvSerializerInfo))]
    public class FbAntragSerializerInfo: IErvSerializerInfo
    {
        public Guid ErvAppVersionInfoId
        {
            get
            {
                return ErvAppConstants.FbErvAppV3Id;
            }
        }

        public Type ObjectType
        {
            get
            {
                // ObjectType reports Antrag as the Schriftsatz type this serializer handles, and
                // Serialize casts to that type.
                return typeof(Antrag);
            }
        }

        public IErvSerializer CreateSerializer()
        {
            // Each serializer receives this info object, so its Info property returns the same
            // instance.
            return new FbAntragSerializer(this);
        }
    }

    
}
