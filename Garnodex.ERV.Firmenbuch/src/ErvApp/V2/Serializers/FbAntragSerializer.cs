/*
 * Builds an outgoing Firmenbuch message from an Antrag. First the application data and the
 * submitter data are encoded into a payload XML file. Then each attached document (FbAnhang)
 * becomes one attachment: either the stored file itself, or a generated archive-reference XML.
 * Each such attachment carries its own metadata XML. All files go to fresh temp paths under
 * LxApp.Instance.TempDir. FbAntragSerializerInfo is exported through MEF, ties the Antrag type to
 * the V2 app id, and creates serializers that point back to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.ERV.ErvAttachments;
using System.IO;
using Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbPayload;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Helpers.Extensions;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbMetadaten;
using Garnodex.Infrastructure.Logic;
using System.ComponentModel.DataAnnotations;
using com.objsys.xbinder.runtime;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.Base;
using Garnodex.ERV.Services;
using Garnodex.ERV.Serializers;
using Garnodex.BaseEntities;
using System.ComponentModel.Composition;
using Garnodex.ERV.Models;
using Garnodex.Persons;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V2.Serializers
{
    /// <summary>
    /// Holds only the info object it was created with; every call to Serialize is independent.
    /// </summary>
    public class FbAntragSerializer : IErvSerializer
    {
        private IErvSerializerInfo _Info;

        public FbAntragSerializer(IErvSerializerInfo info) : base()
        {
            _Info = info;
        }

        public IErvSerializerInfo Info => _Info;

        /// <summary>
        /// Expects the schriftsatz to be an Antrag. An unknown mime type, archive kind or
        /// attachment kind throws, which aborts the whole message. Temp files written up to that
        /// point are not removed here.
        /// </summary>
        public MessageData Serialize( Garnodex.ERV.Models.Schriftsatz schriftsatz )
        {
            var antrag = schriftsatz as Garnodex.ERV.Firmenbuch.Models.Antrag;
            var fbAntrag = new Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbPayload.FBAntrag_ELEM();

            fbAntrag.Antragsdaten = new AntragsdatenTyp();
            // Only A001 maps to a code string; any other Antragscode is sent as an empty string.
            fbAntrag.Antragsdaten.Antragscode = (antrag.Antragscode == Antragscode.A001) ? "A001" : "";

            if (!String.IsNullOrEmpty(antrag.Firmenwortlaut))
            {
                fbAntrag.Antragsdaten.Firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
                // Splitting happens before trimming, so a line of only spaces is kept as an empty
                // entry. For example, "A\r\n  \r\nB" on Windows gives ["A", "", "B"].
                var firmenwortlaute = antrag.Firmenwortlaut.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                for(int i = 0; i < firmenwortlaute.Length; i++)
                {
                    firmenwortlaute[i] = firmenwortlaute[i].Trim();
                }
                fbAntrag.Antragsdaten.Firmenwortlaut.Zeile = firmenwortlaute;
            }

            // FN and the Gz are written only when non-empty; the Gz goes into the Fr element.
            if (!String.IsNullOrEmpty(antrag.Fn))
                fbAntrag.Antragsdaten.FN = antrag.Fn;
            if (!String.IsNullOrEmpty(antrag.Gz))
                fbAntrag.Antragsdaten.Fr = antrag.Gz;
            if (antrag.Sitz != null)
            {
                // Sitz must resolve to a PolitischeGemeinde whose Number is numeric, since
                // int.Parse throws otherwise. If no Gemeinde is found, Sitz stays unset.
                var politischeGemeinde = antrag.Sitz.GetObject<PolitischeGemeinde>();
                if (politischeGemeinde != null)
                    fbAntrag.Antragsdaten.Sitz = int.Parse(politischeGemeinde.Number);
            }

            fbAntrag.Einschreiter = new EinschreiterTyp();

            // Only the Code of the resolved sender data is used. Bezug falls back to an empty
            // string rather than null.
            ErvCodeData codeData = ErvCodeData.GetErvCodeDataFromCode(antrag.SenderCode);
            fbAntrag.Einschreiter.Code = codeData.Code;
            fbAntrag.Einschreiter.Bezug = antrag.Bezug ?? "";

            // IBAN and BIC are copied as they are, with no emptiness check, unlike the other
            // optional fields.
            fbAntrag.Einschreiter.IBAN = antrag.Iban;
            fbAntrag.Einschreiter.BIC = antrag.Bic;

            if (!string.IsNullOrEmpty(antrag.Kundendaten))
            {
                fbAntrag.Einschreiter.Kundendaten = antrag.Kundendaten;
            }

            // The encoder is disposed inside the stream's using block, so the document is complete
            // before the file is closed and handed to AttachmentPayload.
            string temppath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
            var fbAntragContainer = new FBAntrag_CC();
            fbAntragContainer.FBAntrag = fbAntrag;
            using (var fs = new FileStream(temppath, FileMode.Create, FileAccess.Write))
            {
                using (XBXmlEncoder xmlenc = new XBXmlEncoder(fs))
                {
                    fbAntragContainer.encodeDocument(xmlenc);
                }

                fs.Close();
            }

            var payloadAttachment = new AttachmentPayload(temppath);

            List<Attachment> attachments = new List<Attachment>();

            // Each FbAnhang yields exactly one attachment, in list order, and each gets its own
            // metadata file.
            foreach (var anhang in antrag.FbAnhaenge)
            {
                var fdbMetadaten = new Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbMetadaten.FBMetadaten_ELEM();

                // Without a document date, the current local date is sent.
                if (anhang.Datum.HasValue)
                    fdbMetadaten.DokDatum = anhang.Datum.Value.ToXmlDateString();
                else
                    fdbMetadaten.DokDatum = DateTime.Now.ToXmlDateString();

                uint typ;

                // DokTyp is set only when the export value of Typ parses as an unsigned integer;
                // otherwise the element is left out.
                if (uint.TryParse(BaseLogic.GetExportValue(anhang.Typ), out typ))
                    fdbMetadaten.DokTyp = typ;
                if (!String.IsNullOrEmpty(anhang.Bemerkung))
                    fdbMetadaten.Bemerkung = anhang.Bemerkung;
                
                // Types needing signatories get the balance-sheet date and the signer list. The
                // size-group subset additionally gets Groessenklasse and ArtDerEinreichung, each
                // only when not None. These values come from the Antrag, so every qualifying
                // attachment carries the same ones.
                if (FbAnhangLogic.TypesRequiringSignatory.Any(t => t == anhang.Typ))
                {
                    if (antrag.Bilanzstichtag.HasValue)
                        fdbMetadaten.BilanzStichtag = antrag.Bilanzstichtag.Value.ToXmlDateString();

                    if (FbAnhangLogic.TypesRequiringSizeGroup.Any(t => t == anhang.Typ))
                    {
                        if (antrag.Groessenklasse != Groessenklasse.None)
                            fdbMetadaten.GroessenKlasse = BaseLogic.GetExportValue(antrag.Groessenklasse);
                        if (antrag.ArtDerEinreichung != ArtDerEinreichung.None)
                            fdbMetadaten.ArtderEinreichung = BaseLogic.GetExportValue(antrag.ArtDerEinreichung);
                    }

                    // One UNTER entry is added per signer even when no matching Beteiligter
                    // exists; in that case only the signature date can be set.
                    foreach (var unterzeichnender in anhang.Unterzeichnende)
                    {
                        var unter = new FBMetadaten_ELEM_UNTER();
                        if (unterzeichnender.DatumUnterschrift.HasValue)
                            unter.Dat_Unt = unterzeichnender.DatumUnterschrift.Value.ToXmlDateString();

                        // Signers refer to participants by Id; the first participant with an equal
                        // Id is used.
                        var beteiligter = antrag.FbBeteiligte.FirstOrDefault(b => b.Id.Equals(unterzeichnender.Beteiligter));

                        if (beteiligter != null)
                        {
                            if (!string.IsNullOrEmpty(beteiligter.PersKennung))
                                unter.Pers_Kenn = beteiligter.PersKennung;
                            if (beteiligter.Geburtsdatum.HasValue)
                                unter.Geb_Dat = beteiligter.Geburtsdatum.Value.ToXmlDateString();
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
                            if(!string.IsNullOrEmpty(beteiligter.Firmenname))
                            {
                                unter.F_Name_Komp = new FBMetadaten_ELEM_UNTER_F_Name_Komp();
                                // Splits on CR and LF separately and drops empty pieces, so
                                // "A\r\nB" gives ["A", "B"]. Unlike Firmenwortlaut, the lines are
                                // not trimmed.
                                unter.F_Name_Komp.Z = beteiligter.Firmenname.Split(new char[] { '\r', '\n' }).Where(s => !string.IsNullOrEmpty(s)).ToArray();
                            }
                        }

                        fdbMetadaten.UNTER.Add(unter);
                    }
                }

                // Metadata is encoded to its own temp file in the same way as the payload.
                string metadatenPath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
                var fbMetadatenContainer = new FBMetadaten_CC();
                fbMetadatenContainer.FBMetadaten = fdbMetadaten;

                using (var fs = new FileStream(metadatenPath, FileMode.Create, FileAccess.Write))
                {
                    using (XBXmlEncoder xmlenc = new XBXmlEncoder(fs))
                    {
                        fbMetadatenContainer.encodeDocument(xmlenc);
                    }

                    fs.Close();
                }

                var metadatenAttachment = new AttachmentMetadata(metadatenPath);

                Attachment anhangAttachment = null;

                // Which branch runs: no archive plus a stored file id sends the file content; an
                // archive above None sends a reference document; anything else throws.
                if (anhang.Archiv == Archiv.None && anhang.LxFileId != null)
                {
                    var lxFile = schriftsatz.LxFiles.FirstOrDefault(lx => anhang.LxFileId.Equals(lx.Id));
                    var lxFilePath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".tmp", "ervfb");
                    // SaveDataToDisk returns the path actually written, which replaces the
                    // generated one.
                    lxFilePath = LxFileOperator.SaveDataToDisk(lxFile, lxFilePath);
                    
                    // PDF becomes a Primary attachment, text/xml or application/xml becomes an Xml
                    // attachment, and any other mime type throws.
                    if (lxFile.MimeType == "application/pdf")
                    {
                        anhangAttachment = new Attachment(AttachmentKind.Primary, lxFile.Filename, lxFilePath, lxFile.MimeType, metadatenAttachment);
                    }
                    else if (lxFile.MimeType == "text/xml" || lxFile.MimeType == "application/xml")
                    {
                        anhangAttachment = new Attachment(AttachmentKind.Xml, lxFile.Filename, lxFilePath, lxFile.MimeType, metadatenAttachment);
                    }
                    else
                    {
                        throw new Exception(string.Format("Unbekannter Mime-Type {0}", lxFile.MimeType));
                    }
                }
                else if (anhang.Archiv > Archiv.None)
                {
                    string archivreferenzPath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
                    Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbArchivreferenz.FBArchivreferenz_ELEM archivreferenz = new Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbArchivreferenz.FBArchivreferenz_ELEM();

                    // Each known archive maps to a fixed upper-case name; any other value above
                    // None throws.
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

                    // Spaces are removed before the check characters are split off. For
                    // Beglaubigung, the whole cleaned id is sent and no Pruefzeichen is written.
                    string archivReferenz = anhang.ArchivId.Replace(" ", "");
                    string archivPruef = null;

                    if (anhang.Archiv == Archiv.Archivium || anhang.Archiv == Archiv.MiteRa)
                    {
                        // For Archivium and MiteRa the final two characters are the check
                        // characters, e.g. "AB123456 7X" gives ArchivId "AB1234567" and
                        // Pruefzeichen "7X"; an id shorter than two characters makes Substring
                        // throw.
                        archivPruef = archivReferenz.Substring(archivReferenz.Length - 2);
                        archivReferenz = archivReferenz.Substring(0, archivReferenz.Length - 2);
                    }

                    archivreferenz.ArchivId = archivReferenz;

                    if (!string.IsNullOrEmpty(archivPruef))
                        archivreferenz.Pruefzeichen = archivPruef;

                    var fbArchivreferenz = new Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbArchivreferenz.FBArchivreferenz_CC();
                    fbArchivreferenz.FBArchivreferenz = archivreferenz;

                    using (var fs = new FileStream(archivreferenzPath, FileMode.Create, FileAccess.Write))
                    {
                        using (XBXmlEncoder xmlenc = new XBXmlEncoder(fs))
                        {
                            fbArchivreferenz.encodeDocument(xmlenc);
                        }

                        fs.Close();
                    }
                    // Reference attachments are built without a file name and are always labelled
                    // application/xml.
                    anhangAttachment = new Attachment(AttachmentKind.Reference, archivreferenzPath, "application/xml", metadatenAttachment);
                }
                else
                {
                    // Reached when the archive is GarnodexOwn without a file id, or a value below
                    // GarnodexOwn.
                    throw new Exception("Unbekannter Anhangstyp");
                }

                attachments.Add(anhangAttachment);
            }

            // The attachment list is empty when the Antrag has no FbAnhaenge.
            return new MessageData(payloadAttachment, attachments);
        }
    }

    /// <summary>
    /// Exported under the IErvSerializerInfo contract so the serializer can be discovered by object
    /// type and app version.
    /// </summary>
    [Export(typeof(IErvSerializerInfo))]
    public class FbAntragSerializerInfo : IErvSerializerInfo
    {
        /// <summary>
        /// Binds this serializer to the Firmenbuch ERV app V2 id.
        /// </summary>
        public Guid ErvAppVersionInfoId
        {
            get { return ErvAppConstants.FbErvAppV2Id; }
        }

        public Type ObjectType => typeof(Garnodex.ERV.Firmenbuch.Models.Antrag);

        /// <summary>
        /// Each call returns a new serializer that refers back to this info instance.
        /// </summary>
        public IErvSerializer CreateSerializer()
        {
            return new FbAntragSerializer(this);
        }
    }
}
