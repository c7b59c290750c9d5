/*
 * Builds the outgoing attachment list for a Firmenbuch submission, where each attachment gets an
 * XML metadata file plus either a copy of its stored file or an XML archive reference.
 * GetAttachments walks the submission's attachments and wraps ERVBox entries in a container of
 * their inner attachments. GenerateAttachment fills an FBMetadaten element section by section, and
 * each section is gated by whether the attachment's type appears in one of the FbAnhangLogic type
 * lists. It then encodes the element to a temp file and builds the payload from the Archiv value.
 * ToFBBool supplies the "J"/"N" flags used throughout.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Base;
using Garnodex.Controls;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.AnhangMetadata;
using Garnodex.ERV.Models;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbArchivreferenz;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbMetadaten;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V8.Serializers
{
    /// <summary>
    /// Holds no state. Each call reads only the submission passed in and writes its own temp files,
    /// so calls don't depend on each other.
    /// </summary>
    internal static class FbSerializerSharedMethods
    {
        /// <summary>
        /// Returns one entry per top-level attachment, in FbAnhaenge order, and an empty FbAnhaenge
        /// gives an empty list. Nesting goes one level deep. Inner ERVBox attachments are not
        /// checked for ERVBox themselves and go straight into GenerateAttachment and its Archiv
        /// handling.
        /// </summary>
        internal static List<AttachmentBase> GetAttachments(FbHinverkehr antrag)
        {
            List<AttachmentBase> attachments = new List<AttachmentBase>();

            foreach (FbAnhang anhang in antrag.FbAnhaenge)
            {
                AttachmentBase outerAttachment;

                if (anhang.Archiv == Archiv.ERVBox)
                {
                    // The container takes the outer attachment and its Bemerkung.
                    // GenerateAttachment is not called for the outer entry, so no metadata file is
                    // written for it here.
                    AttachmentContainer attachmentContainer = new AttachmentContainer(anhang, anhang.Bemerkung);

                    foreach (FbAnhang boxAnhang in anhang.ERVBoxAnhaenge)
                    {
                        // Inner attachments are generated against the same top-level antrag, so
                        // signatory lookups and LxFiles lookups resolve against the whole
                        // submission.
                        attachmentContainer.Attachments.Add(GenerateAttachment(antrag, boxAnhang));
                    }

                    outerAttachment = attachmentContainer;
                }
                else
                {
                    outerAttachment = GenerateAttachment(antrag, anhang);
                }

                attachments.Add(outerAttachment);
            }
            return attachments;
        }

        /// <summary>
        /// Works in two phases. First it builds the metadata element and encodes it to a temp XML
        /// file. Then it builds the payload from Archiv: None with an LxFileId copies the stored
        /// file, and a value above None writes an archive reference XML. Every successful call
        /// therefore creates two temp files. On the throwing paths the metadata file has already
        /// been written.
        /// </summary>
        private static Attachment GenerateAttachment(FbHinverkehr antrag, FbAnhang anhang)
        {
            FBMetadaten_ELEM fBMetadaten_ELEM = new FBMetadaten_ELEM();

            // An undated attachment gets the current local date, so its exported date depends on
            // when serialization runs.
            if (anhang.Datum.HasValue)
                fBMetadaten_ELEM.DokDatum = anhang.Datum.Value.ToXmlDateString(false);
            else
                fBMetadaten_ELEM.DokDatum = DateTime.Now.ToXmlDateString(false);


            uint dokTyp;
            // The type's export value is sent only if it parses as an unsigned integer. If it
            // doesn't, DokTyp stays unset and no error is raised.
            if (uint.TryParse(BaseLogic.GetExportValue(anhang.Typ), out dokTyp))
                fBMetadaten_ELEM.DokTyp = dokTyp;

            if (!String.IsNullOrEmpty(anhang.Bemerkung))
                fBMetadaten_ELEM.Bemerkung = anhang.Bemerkung;

            // For financial statement types, the balance sheet date and size class come from the
            // submission when it is an Antrag, otherwise from the attachment. For example, an
            // Antrag with no Bilanzstichtag sends no date, even if the attachment has one.
            if (FbAnhangLogic.FinancialStatementTypes.Any(t => t == anhang.Typ))
            {
                if (antrag is Antrag antragImpl)
                {
                    if (antragImpl.Bilanzstichtag.HasValue)
                        fBMetadaten_ELEM.BilanzStichtag = antragImpl.Bilanzstichtag.Value.ToXmlDateString(false);

                    // Groessenklasse.None means no size group was chosen, so the element
                    // is omitted rather than exported as empty.
                    if (FbAnhangLogic.TypesRequiringSizeGroup.Any(t => t == anhang.Typ))
                        if (antragImpl.Groessenklasse != Groessenklasse.None)
                            fBMetadaten_ELEM.GroessenKlasse = BaseLogic.GetExportValue(antragImpl.Groessenklasse);


                }
                else
                {
                    if (anhang.Bilanzstichtag.HasValue)
                        fBMetadaten_ELEM.BilanzStichtag = anhang.Bilanzstichtag.Value.ToXmlDateString(false);

                    if (FbAnhangLogic.TypesRequiringSizeGroup.Any(t => t == anhang.Typ))
                        if (anhang.Groessenklasse != Groessenklasse.None)
                            fBMetadaten_ELEM.GroessenKlasse = BaseLogic.GetExportValue(anhang.Groessenklasse);
                }

            }

            // For these types the export value is sent as it stands, with no check for an unset
            // value.
            if (FbAnhangLogic.TypesRequiringPublicInterest.Any(t => t == anhang.Typ))
                fBMetadaten_ELEM.VonOeffentlichemInteresse = BaseLogic.GetExportValue(anhang.VonOeffentlichemInteresse);

            if (FbAnhangLogic.TypesRequiringIncomeTaxInformation.Any(t => t == anhang.Typ))
            {
                // info is dereferenced directly, so these attachment types need
                // Ertragssteuerinformation.SubObject filled in.
                FbAnhangErtragsteuerinformationsbericht info = anhang.Ertragssteuerinformation.SubObject;

                // The element is created for every type in this list, so a report that doesn't
                // apply is sent explicitly as "N" rather than left out.
                fBMetadaten_ELEM.Ertragsteuerinformationsbericht = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht();
                if (info.Anwendbar)
                {
                    fBMetadaten_ELEM.Ertragsteuerinformationsbericht.ErtragsteuerinformationsberichtNotwendig = "J";
                    // Maps each RechtstraegerInfoTyp to its schema code. A value not listed here
                    // leaves RechtstraegerInfo unset without an error.
                    switch (info.RechtstraegerInfo)
                    {
                        case RechtstraegerInfoTyp.OberstesMutterunternehmenMitSitzInOesterreich:
                            fBMetadaten_ELEM.Ertragsteuerinformationsbericht.RechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.MU;
                            break;

                        case RechtstraegerInfoTyp.TochterunternehmenMitEinemOberstenMUAusserhalbDerEU:
                            fBMetadaten_ELEM.Ertragsteuerinformationsbericht.RechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.TA;
                            break;

                        case RechtstraegerInfoTyp.TochterunternehmenMitEinemOberstenMUInnerhalbDerEU:
                            fBMetadaten_ELEM.Ertragsteuerinformationsbericht.RechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.TI;
                            break;

                        case RechtstraegerInfoTyp.ZweigniederlassungMitBerichtspflichtigemTochterunternehmenInnerhalbDerEU:
                            fBMetadaten_ELEM.Ertragsteuerinformationsbericht.RechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.ZT;
                            break;

                        case RechtstraegerInfoTyp.ZweigniederlassungMitEinemOberstenMIInnerhalbDerEU:
                            fBMetadaten_ELEM.Ertragsteuerinformationsbericht.RechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.ZI;
                            break;

                        case RechtstraegerInfoTyp.ZweigniederlassungMitEinemOberstenMUAusserhalbDerEU:
                            fBMetadaten_ELEM.Ertragsteuerinformationsbericht.RechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.ZA;
                            break;
                    }
                }
                else
                {
                    fBMetadaten_ELEM.Ertragsteuerinformationsbericht.ErtragsteuerinformationsberichtNotwendig = "N";
                }



                // Befreiung is set independently of Anwendbar, so "N" for the report can still go
                // with an exemption. Begruendung is sent only with "J".
                if (info.Befreiung)
                {
                    fBMetadaten_ELEM.Ertragsteuerinformationsbericht.Befreiung = "J";
                    fBMetadaten_ELEM.Ertragsteuerinformationsbericht.Begruendung = info.Begruendung;
                }
                else
                {
                    fBMetadaten_ELEM.Ertragsteuerinformationsbericht.Befreiung = "N";
                }
            }

            // Adds one UNTER entry per signatory, in list order. The signatory refers to a
            // participant by Id, and the personal and company details are copied from the matching
            // FbBeteiligte entry.
            if (FbAnhangLogic.TypesRequiringSignatory.Any(t => t == anhang.Typ))
            {
                foreach (Unterzeichnender unterzeichnender in anhang.Unterzeichnende)
                {
                    FBMetadaten_ELEM_UNTER uNTER = new FBMetadaten_ELEM_UNTER();
                    // The signing date comes from the signatory itself, so it is kept even when no
                    // participant matches.
                    if (unterzeichnender.DatumUnterschrift.HasValue)
                        uNTER.Dat_Unt = unterzeichnender.DatumUnterschrift.Value.ToXmlDateString(false);

                    // If no participant has that Id, the entry is still added, carrying at most
                    // the signing date.
                    FbBeteiligter beteiligter = antrag.FbBeteiligte.FirstOrDefault(b => b.Id.Equals(unterzeichnender.Beteiligter));

                    if (beteiligter is not null)
                    {
                        // Each detail is copied only when set, so empty strings and missing dates
                        // leave their elements out instead of sending them empty.
                        if (!String.IsNullOrEmpty(beteiligter.PersKennung))
                            uNTER.Pers_Kenn = beteiligter.PersKennung;

                        if (beteiligter.Geburtsdatum.HasValue)
                            uNTER.Geb_Dat = beteiligter.Geburtsdatum.Value.ToXmlDateString(false); ;

                        if (!String.IsNullOrEmpty(beteiligter.Titel))
                            uNTER.Titel = beteiligter.Titel;

                        if (!String.IsNullOrEmpty(beteiligter.Vorname))
                            uNTER.V_Name = beteiligter.Vorname;

                        if (!String.IsNullOrEmpty(beteiligter.Nachname))
                            uNTER.Z_Name = beteiligter.Nachname;

                        // Register.None means no register was chosen, and the element is left out.
                        if (beteiligter.Register != Register.None)
                            uNTER.Register_ = BaseLogic.GetExportValue(beteiligter.Register);

                        if (!String.IsNullOrEmpty(beteiligter.Registernummer))
                            uNTER.Registernummer = beteiligter.Registernummer;

                        if (!String.IsNullOrEmpty(beteiligter.Firmenname))
                        {
                            uNTER.F_Name_Komp = new FBMetadaten_ELEM_UNTER_F_Name_Komp();
                            // Each text line of a multi-line company name becomes one Z entry.
                            // Splitting on both '\r' and '\n' turns "\r\n" into an empty piece,
                            // which the filter drops. For example, "Line1\r\nLine2" gives
                            // ["Line1", "Line2"].
                            uNTER.F_Name_Komp.Z = beteiligter.Firmenname.Split(new char[] { '\r', '\n' }).Where(s => !String.IsNullOrEmpty(s)).ToArray();
                        }

                    }


                    fBMetadaten_ELEM.UNTER.Add(uNTER);
                }

            }

            // The sub-reports follow one pattern: Anwendbar as J/N, Befreiung as J/N, and
            // Begruendung only when exempt. CorpGovBerichtNotwendig is always sent for these
            // types.
            if (FbAnhangLogic.TypesRequiringAnnualFinancalStatement.Any(t => t == anhang.Typ))
            {
                // SubObject and the nested SubObjects are dereferenced directly, so they must be
                // filled in for these types.
                FbAnhangJahresabschlussdaten data = anhang.Jahresabschlussdaten.SubObject;
                FBMetadaten_ELEM_Jahresabschlussdaten attr = new FBMetadaten_ELEM_Jahresabschlussdaten
                {
                    CorpGovBerichtNotwendig = data.CorpGovBerichtNotwendig.ToFBBool()
                };

                attr.Nachhaltigkeitsbericht = new FBMetadaten_ELEM_Jahresabschlussdaten_Nachhaltigkeitsbericht()
                {
                    NachhaltigkeitsberichtAnwendbar = data.Nachhaltigkeitsbericht.SubObject.Anwendbar.ToFBBool()
                };

                if (data.Nachhaltigkeitsbericht.SubObject.Befreiung)
                {
                    attr.Nachhaltigkeitsbericht.Befreiung = "J";
                    attr.Nachhaltigkeitsbericht.Begruendung = data.Nachhaltigkeitsbericht.SubObject.Begruendung;
                }
                else
                {
                    attr.Nachhaltigkeitsbericht.Befreiung = "N";
                }

                attr.BerichtZahlungStaatlicheStellen = new FBMetadaten_ELEM_Jahresabschlussdaten_BerichtZahlungStaatlicheStellen()
                {
                    BerichtZahlungStaatlicheStellenAnwendbar = data.BerichtZahlungStaatlicheStellen.SubObject.Anwendbar.ToFBBool()
                };

                if (data.BerichtZahlungStaatlicheStellen.SubObject.Befreiung)
                {
                    attr.BerichtZahlungStaatlicheStellen.Befreiung = "J";
                    attr.BerichtZahlungStaatlicheStellen.Begruendung = data.BerichtZahlungStaatlicheStellen.SubObject.Begruendung;
                }
                else
                {
                    attr.BerichtZahlungStaatlicheStellen.Befreiung = "N";
                }

                fBMetadaten_ELEM.Jahresabschlussdaten = attr;
            }

            if (FbAnhangLogic.TypesRequiringCorporateFinancalStatement.Any(t => t == anhang.Typ))
            {
                // Group data follows the same J/N pattern as the annual data. Mutterunternehmen is
                // copied as it stands.
                FbAnhangKonzernabschlussdaten data = anhang.Konzernabschlussdaten.SubObject;
                FBMetadaten_ELEM_Konzerndaten attr = new FBMetadaten_ELEM_Konzerndaten()
                {
                    KonsolCorpGovBerichtNotwendig = data.KonsolCorpGovBerichtNotwendig.ToFBBool(),
                    Mutterunternehmen = data.Mutterunternehmen
                };

                attr.KonsolNachhaltigkeitsbericht = new FBMetadaten_ELEM_Konzerndaten_konsolNachhaltigkeitsbericht()
                {
                    KonsolNachhaltigkeitsberichtAnwendbar = data.KonsolNachhaltigkeitsbericht.SubObject.Anwendbar.ToFBBool()
                };

                if (data.KonsolNachhaltigkeitsbericht.SubObject.Befreiung)
                {
                    attr.KonsolNachhaltigkeitsbericht.Befreiung = "J";
                    attr.KonsolNachhaltigkeitsbericht.Begruendung = data.KonsolNachhaltigkeitsbericht.SubObject.Begruendung;
                }
                else
                {
                    attr.KonsolNachhaltigkeitsbericht.Befreiung = "N";
                }

                attr.KonsolBerichtZahlungStaatlicheStellen = new FBMetadaten_ELEM_Konzerndaten_konsolBerichtZahlungStaatlicheStellen()
                {
                    KonsolBerichtZahlungStaatlicheStellenAnwendbar = data.KonsolBerichtZahlungStaatlicheStellen.SubObject.Anwendbar.ToFBBool(),
                    Befreiung = data.KonsolBerichtZahlungStaatlicheStellen.SubObject.Befreiung.ToFBBool(),
                    Begruendung = data.KonsolBerichtZahlungStaatlicheStellen.SubObject.Begruendung
                };

                if (data.KonsolBerichtZahlungStaatlicheStellen.SubObject.Befreiung)
                {
                    attr.KonsolBerichtZahlungStaatlicheStellen.Befreiung = "J";
                    attr.KonsolBerichtZahlungStaatlicheStellen.Begruendung = data.KonsolBerichtZahlungStaatlicheStellen.SubObject.Begruendung;
                }
                else
                {
                    attr.KonsolBerichtZahlungStaatlicheStellen.Befreiung = "N";
                }

                // Konzernberichterstattung gets the same treatment: the applicability flag, then
                // the exemption with its reason only when exempt.
                attr.Konzernberichterstattung = new FBMetadaten_ELEM_Konzerndaten_Konzernberichterstattung()
                {
                    KonzernberichterstattungAnwendbar = data.Konzernberichterstattung.SubObject.Anwendbar.ToFBBool()
                };

                if (data.Konzernberichterstattung.SubObject.Befreiung)
                {
                    attr.Konzernberichterstattung.Befreiung = "J";
                    attr.Konzernberichterstattung.Begruendung = data.Konzernberichterstattung.SubObject.Begruendung;
                }
                else
                {
                    attr.Konzernberichterstattung.Befreiung = "N";
                }

                fBMetadaten_ELEM.Konzerndaten = attr;
            }

            // The submission kind is sent as its export value for the types in this list, with no
            // check for an unset value.
            if (FbAnhangLogic.TypesRequiringTypeOfSubmission.Any(t => t == anhang.Typ))
                fBMetadaten_ELEM.ArtderEinreichung = BaseLogic.GetExportValue(anhang.ArtderEinreichung);

            // The confirmation that the document matches the original becomes a J/N flag.
            if (FbAnhangLogic.TypesRequiringVerificationOfOriginal.Any(t => t == anhang.Typ))
                fBMetadaten_ELEM.BestaetigungUebereinstimmungOriginal = anhang.BestaetigungUebereinstimmungOriginal.ToFBBool();

            if (FbAnhangLogic.TypesRequiringStatisticalData.Any(t => t == anhang.Typ))
            {
                // An empty list writes no StatistischeAngaben element, so the type's requirement
                // alone never produces an empty block.
                if (anhang.StatistischeDaten.Any())
                {
                    List<StatistischeDatenJahr> jahre = new List<StatistischeDatenJahr>();
                    // Each year becomes one StatistischeDatenJahr in list order. Values that
                    // aren't set are left out individually rather than skipping the whole year.
                    foreach (FbAnhangStatistischeDaten daten in anhang.StatistischeDaten)
                    {
                        StatistischeDatenJahr attr = new StatistischeDatenJahr();
                        if (daten.Umsatzerloese.HasValue)
                            attr.Umsatzerloese = Math.Round(daten.Umsatzerloese.Value, 2).ToString(CultureInfo.InvariantCulture);

                        if (daten.Jahr.HasValue)
                            attr.Jahr = daten.Jahr.Value.ToXmlDateString(false);

                        // Headcount goes through the same two-decimal rounding and invariant
                        // formatting as revenue.
                        if (daten.Mitarbeiteranzahl.HasValue)
                            attr.Mitarbeiteranzahl = Math.Round(daten.Mitarbeiteranzahl.Value, 2).ToString(CultureInfo.InvariantCulture);

                        jahre.Add(attr);
                    }
                    fBMetadaten_ELEM.StatistischeAngaben = new FBMetadaten_ELEM_StatistischeAngaben()
                    {
                        StatistischeDaten = jahre.ToArray()
                    };
                }
            }

            // A null export value is replaced by a single space, so the element is still present.
            if (FbAnhangLogic.TypesRequiringParticipationOrInvestment.Any(t => t == anhang.Typ))
                fBMetadaten_ELEM.BeteiligungOderInvestment = BaseLogic.GetExportValue(anhang.BeteiligungOderInvestment) ?? " ";

            // The metadata goes into a fresh temp file under the app's temp directory, named with
            // an ".xml" extension and the "ervfb" prefix.
            var metaDatenXmlFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");

            FBMetadaten_CC fbXmlRoot = new FBMetadaten_CC();
            fbXmlRoot.FBMetadaten = fBMetadaten_ELEM;

            // FileMode.Create overwrites any file at that path. The encoder is disposed inside the
            // stream's using block, before the stream itself is closed.
            using (var os = new System.IO.FileStream(metaDatenXmlFile, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                using (var e = new XBXmlEncoder(os))
                    fbXmlRoot.encodeDocument(e);
                os.Close();
            }
            
            // One metadata object goes with whichever payload is built below, so the payload type
            // doesn't change the metadata.
            AttachmentMetadata attachmentMetadata = new AttachmentMetadata(metaDatenXmlFile);
            Attachment attachment = null;
            // A GarnodexAzure attachment without an LxFileId, and any Archiv value at or below
            // GarnodexAzure other than this case, falls through to the final throw.
            if (anhang.Archiv == Archiv.None && anhang.LxFileId is not null)
            {

                // The stored file is looked up by id in the submission's LxFiles. If nothing
                // matches, lxFile is null when it is passed on.
                var lxFile = antrag.LxFiles.FirstOrDefault(lx => anhang.LxFileId.Equals(lx.Id));
                var temppath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".tmp", "ervfb");
                // SaveDataToDisk returns the path it actually wrote to, which replaces the
                // requested temp path used for the attachment.
                temppath = LxFileOperator.SaveDataToDisk(lxFile, temppath);
                // Only PDF and the two XML MIME types are accepted. Any other type throws after
                // the file content has already been written to disk.
                if (lxFile.MimeType == "application/pdf")
                {
                    attachment = new Attachment(AttachmentKind.PDF, lxFile.Filename, temppath, lxFile.MimeType, attachmentMetadata);
                }
                else if (lxFile.MimeType == "text/xml" || lxFile.MimeType == "application/xml")
                {
                    attachment = new Attachment(AttachmentKind.Xml, lxFile.Filename, temppath, lxFile.MimeType, attachmentMetadata);
                }
                else
                {
                    throw new Exception($"Unbekannter Mime-Type {lxFile.MimeType}");
                }
            }
            else if (anhang.Archiv > Archiv.None)
            {
                var filePath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
                FBArchivreferenz_ELEM archivXml = new FBArchivreferenz_ELEM();
                // Only three archives get a name, and any other value throws here after a temp
                // path has been requested.
                switch (anhang.Archiv)
                {
                    case Archiv.Archivium:
                        archivXml.Archiv = "ARCHIVIUM";
                        break;
                    case Archiv.MiteRa:
                        archivXml.Archiv = "MITERA";
                        break;

                    case Archiv.Beglaubigung:
                        archivXml.Archiv = "BEGLAUBIGUNG";
                        break;

                    default:
                        throw new Exception($"Unbekannter Archivtyp {anhang.Archiv}");

                }
                // Spaces are removed from the ID for all three archives before it is used or
                // split.
                var archivId = anhang.ArchivId.Replace(" ", "");
                
                string signatur = null;
                if (anhang.Archiv == Archiv.Archivium || anhang.Archiv == Archiv.MiteRa)
                {
                    // Archivium and Mitera IDs carry a two-character check code at the end. It
                    // is split off here, e.g. "AB12 34 5X" becomes "AB12345X", giving ArchivId
                    // "AB12345" and Pruefzeichen "5X". An ID shorter than two characters after
                    // removing spaces makes Substring throw.
                    signatur = archivId.Substring(archivId.Length - 2);
                    archivId = archivId.Substring(0, archivId.Length - 2);
                }
                archivXml.ArchivId = archivId;

                // Beglaubigung references carry no check code, so Pruefzeichen is left out for
                // them.
                if (!string.IsNullOrEmpty(signatur))
                {
                    archivXml.Pruefzeichen = signatur;
                }

                FBArchivreferenz_CC fbArchivXmlRoot = new FBArchivreferenz_CC();
                fbArchivXmlRoot.FBArchivreferenz = archivXml;

                // The reference is encoded the same way as the metadata: created or overwritten,
                // encoder disposed, stream closed.
                using (var os = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    using (var e = new XBXmlEncoder(os))
                        fbArchivXmlRoot.encodeDocument(e);
                    os.Close();
                }
                // Unlike the stored-file case, this constructor is given no display file name,
                // only the reference file path.
                attachment = new Attachment(AttachmentKind.ArchivRef, filePath, "application/xml", attachmentMetadata);
            }
            else
            {
                throw new Exception("Unbekannter Anhangstyp");
            }

            return attachment;
        }

        /// <summary>
        /// Used for every J/N flag in the metadata: true gives "J" and false gives "N".
        /// </summary>
        private static string ToFBBool(this bool value) => value ? "J" : "N";
    }
}
