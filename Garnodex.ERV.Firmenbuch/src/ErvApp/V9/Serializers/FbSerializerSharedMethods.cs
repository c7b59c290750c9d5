/*
 * Turns the attachments of a filing into submission attachments, each paired with an XML metadata
 * file written to the application's temp directory. GetAttachments walks the filing's attachment
 * list in order. An entry whose Archiv is ERVBox becomes an AttachmentContainer whose children are
 * built one by one; every other entry goes straight to GenerateAttachment. GenerateAttachment
 * fills one metadata element section by section, each section gated on whether the attachment's
 * Typ is in the matching FbAnhangLogic type list, and encodes it to a temp file. It then pairs
 * that file with either the uploaded document saved to disk or a separately encoded archive
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using com.objsys.xbinder.runtime;
using Garnodex.Base;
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
using Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbMetadaten1_9;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V9.Serializers
{
    /// <summary>
    /// Holds no state of its own. Each call works only on its arguments, the application's temp
    /// directory and the file helpers it calls.
    /// </summary>
    internal static class FbSerializerSharedMethods
    {
        /// <summary>
        /// Returns one entry per item of antrag.FbAnhaenge, in the same order, so an empty list
        /// gives an empty result. Exceptions from GenerateAttachment are not caught, so one bad
        /// attachment aborts the whole list.
        /// </summary>
        internal static List<AttachmentBase> GetAttachments(FbHinverkehr antrag)
        {
            List<AttachmentBase> attachments = new List<AttachmentBase>();
            foreach (var fbAnhang in antrag.FbAnhaenge)
            {
                AttachmentBase attachment;
                if (fbAnhang.Archiv == Archiv.ERVBox)
                {
                    // The container itself gets no metadata file here; it wraps the entry and its
                    // Bemerkung, and only its children are built with metadata.
                    AttachmentContainer attachmentContainer = new AttachmentContainer(fbAnhang, fbAnhang.Bemerkung);
                    // Each child is built with the same parent filing, so lookups of participants
                    // and stored files go against the parent. A child whose Archiv is again ERVBox
                    // is not expanded further; GenerateAttachment's archive switch would throw for
                    // it.
                    foreach (FbAnhang viva_box_anhang in fbAnhang.ERVBoxAnhaenge)
                    {
                        attachmentContainer.Attachments.Add(GenerateAttachment(antrag, viva_box_anhang));
                    }
                    attachment = attachmentContainer;
                }
                else
                {
                    attachment = GenerateAttachment(antrag, fbAnhang);
                }
                attachments.Add(attachment);
            }
            return attachments;
        }

        /// <summary>
        /// Builds the metadata for one attachment, writes it to a temp file and returns an
        /// Attachment pointing at it. It creates one temp file for an uploaded document and two for
        /// an archive reference, and deletes none of them. It throws for an unknown mime type, an
        /// unknown archive kind, or an entry with neither a stored file nor an archive.
        /// </summary>
        private static Attachment GenerateAttachment(FbHinverkehr antrag, FbAnhang anhang)
        {
            FBMetadaten_ELEM anhangMetadaten = new FBMetadaten_ELEM();

            // With no Datum on the attachment, the document date falls back to today's local date
            // at the moment of serialization.
            if (anhang.Datum != null)
            {
                anhangMetadaten.DokDatum = anhang.Datum.Value.ToXmlDateString();
            }
            else
            {
                anhangMetadaten.DokDatum = DateTime.Now.ToXmlDateString();
            }
            uint dokTyp;
            // DokTyp is set only when the export value of Typ parses as an unsigned integer;
            // otherwise it is left unset rather than failing.
            if (UInt32.TryParse(BaseLogic.GetExportValue(anhang.Typ), out dokTyp))
            {
                anhangMetadaten.DokTyp = dokTyp;
            }
            if (!string.IsNullOrEmpty(anhang.Bemerkung))
            {
                anhangMetadaten.Bemerkung = anhang.Bemerkung;
            }

            //Bilanz / Erfolgsrechnung / Kapitelspiegel
            if (FbAnhangLogic.FinancialStatementTypes.Any(t=> t == anhang.Typ))
            {
                // For an Antrag, balance date and size class come from the filing, so every
                // financial-statement attachment of that Antrag shares them. Any other filing
                // takes them from the attachment itself.
                if (antrag is Antrag antragForm)
                {
                    if (antragForm.Bilanzstichtag != null)
                    {
                        anhangMetadaten.BilanzStichtag = antragForm.Bilanzstichtag.Value.ToXmlDateString();
                    }
                    // The size class is written only for types in TypesRequiringSizeGroup, and
                    // only when it is not None, so None never reaches the export.
                    if(FbAnhangLogic.TypesRequiringSizeGroup.Any(t => t == anhang.Typ) && antragForm.Groessenklasse!= Groessenklasse.None)
                    {
                        anhangMetadaten.GroessenKlasse = BaseLogic.GetExportValue(antragForm.Groessenklasse);
                    }
                }
                else
                {
                    if (anhang.Bilanzstichtag != null)
                    {
                        anhangMetadaten.BilanzStichtag = anhang.Bilanzstichtag.Value.ToXmlDateString();
                    }
                    if (FbAnhangLogic.TypesRequiringSizeGroup.Any(t => t == anhang.Typ) && anhang.Groessenklasse != Groessenklasse.None)
                    {
                        anhangMetadaten.GroessenKlasse = BaseLogic.GetExportValue(anhang.Groessenklasse);
                    }
                }
            }

            // For listed types this value is exported as it stands, with no None check like the
            // size class has.
            if (FbAnhangLogic.TypesRequiringPublicInterest.Any(t => t == anhang.Typ))
            {
                anhangMetadaten.VonOeffentlichemInteresse = BaseLogic.GetExportValue(anhang.VonOeffentlichemInteresse);
            }

            //Ertragsteuerinformationen
            if (FbAnhangLogic.TypesRequiringIncomeTaxInformation.Any(t => t == anhang.Typ))
            {
                // The income-tax report element is created only when
                // ErtragsteuerinformationsberichtSet is true. For a listed type without it, the
                // element stays absent.
                if (anhang.Ertragssteuerinformation.SubObject.ErtragsteuerinformationsberichtSet)
                {
                    FbAnhangErtragsteuerinformationsbericht info = anhang.Ertragssteuerinformation.SubObject;
                    anhangMetadaten.Ertragsteuerinformationsbericht = new FBMetadaten_ELEM_Ertragsteuerinformationsbericht();
                    if (info.Anwendbar)
                    {
                        anhangMetadaten.Ertragsteuerinformationsbericht.ErtragsteuerinformationsberichtNotwendig = "J";
                        // Maps the six known Rechtstraeger kinds to their two-letter codes; it
                        // runs only when the report applies.
                        switch (info.RechtstraegerInfo)
                        {
                            case RechtstraegerInfoTyp.OberstesMutterunternehmenMitSitzInOesterreich:
                                anhangMetadaten.Ertragsteuerinformationsbericht.RechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.MU;
                                break;
                            case RechtstraegerInfoTyp.TochterunternehmenMitEinemOberstenMUAusserhalbDerEU:
                                anhangMetadaten.Ertragsteuerinformationsbericht.RechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.TA;
                                break;
                            case RechtstraegerInfoTyp.TochterunternehmenMitEinemOberstenMUInnerhalbDerEU:
                                anhangMetadaten.Ertragsteuerinformationsbericht.RechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.TI;
                                break;
                            case RechtstraegerInfoTyp.ZweigniederlassungMitBerichtspflichtigemTochterunternehmenInnerhalbDerEU:
                                anhangMetadaten.Ertragsteuerinformationsbericht.RechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.ZT;
                                break;
                            case RechtstraegerInfoTyp.ZweigniederlassungMitEinemOberstenMIInnerhalbDerEU:
                                anhangMetadaten.Ertragsteuerinformationsbericht.RechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.ZI;
                                break;
                            case RechtstraegerInfoTyp.ZweigniederlassungMitEinemOberstenMUAusserhalbDerEU:
                                anhangMetadaten.Ertragsteuerinformationsbericht.RechtstraegerInfo = FBMetadaten_ELEM_Ertragsteuerinformationsbericht_RechtstraegerInfo.ZA;
                                break;
                        }
                    }
                    else
                    {
                        anhangMetadaten.Ertragsteuerinformationsbericht.ErtragsteuerinformationsberichtNotwendig = "N";
                    }

                    // Begruendung is copied only for an exemption, and Internetadresse only when
                    // there is an exemption and the value is not blank.
                    if (info.Befreiung)
                    {
                        anhangMetadaten.Ertragsteuerinformationsbericht.Befreiung = "J";
                        anhangMetadaten.Ertragsteuerinformationsbericht.Begruendung = info.Begruendung;
                        if (!String.IsNullOrWhiteSpace(info.InternetAdresse))
                        {
                            anhangMetadaten.Ertragsteuerinformationsbericht.Internetadresse = info.InternetAdresse;
                        }
                    }
                    else
                    {
                        anhangMetadaten.Ertragsteuerinformationsbericht.Befreiung = "N";
                    }

                    // Company name and seat address are written whenever they are not blank,
                    // whatever Anwendbar and Befreiung say.
                    if (!String.IsNullOrWhiteSpace(info.Firmenname))
                    {
                        anhangMetadaten.Ertragsteuerinformationsbericht.Firmenname = info.Firmenname;
                    }
                    if (!String.IsNullOrWhiteSpace(info.SitzAdresse))
                    {
                        anhangMetadaten.Ertragsteuerinformationsbericht.SitzAdresse = info.SitzAdresse;
                    }
                }
            }

            //Aufstellende eines Jahresabschlusses
            if (FbAnhangLogic.TypesRequiringSignatory.Any(t => t == anhang.Typ))
            {
                // Adds one Aufstellende element per signatory, in list order. When no participant
                // matches, an empty element is still added, so the count always equals the number
                // of signatories.
                foreach (Unterzeichnender unterzeichnender in anhang.Unterzeichnende)
                {
                    FBMetadaten_ELEM_Aufstellende aufstellender = new FBMetadaten_ELEM_Aufstellende();
                    // Signatories reference participants by Id; with duplicate ids the first match
                    // in FbBeteiligte wins.
                    FbBeteiligter beteiligter = antrag.FbBeteiligte.FirstOrDefault(b => b.Id.Equals(unterzeichnender.Beteiligter));
                    if (beteiligter != null)
                    {
                        if (!String.IsNullOrEmpty(beteiligter.PersKennung))
                        {
                            aufstellender.Personen_Kennung = beteiligter.PersKennung;
                        }
                        if (beteiligter.Geburtsdatum != null)
                        {
                            aufstellender.Geburtsdatum = beteiligter.Geburtsdatum.Value.ToXmlDateString();
                        }

                        if (!String.IsNullOrEmpty(beteiligter.Titel))
                        {
                            aufstellender.Titel_Vor = beteiligter.Titel;
                        }
                        if (!String.IsNullOrEmpty(beteiligter.TitelNach))
                        {
                            aufstellender.Titel_Nach = beteiligter.TitelNach;
                        }
                        if (!String.IsNullOrEmpty(beteiligter.Vorname))
                        {
                            aufstellender.Vorname = beteiligter.Vorname;
                        }
                        if (!String.IsNullOrEmpty(beteiligter.Nachname))
                        {
                            aufstellender.Nachname = beteiligter.Nachname;
                        }
                        if (beteiligter.Register != Register.None)
                        {
                            aufstellender.Register_ = BaseLogic.GetExportValue(beteiligter.Register);
                        }
                        if (!String.IsNullOrEmpty(beteiligter.Registernummer))
                        {
                            aufstellender.Registernummer = beteiligter.Registernummer;
                        }

                        if (!String.IsNullOrEmpty(beteiligter.Firmenname))
                        {
                            // The multi-line company name is split on CR and LF and empty pieces
                            // are dropped. Example: "A\r\nB" splits into "A", "" and "B", which
                            // leaves two lines, "A" and "B".
                            aufstellender.Firmenname_Komplementaer = new FBMetadaten_ELEM_Aufstellende_Firmenname_Komplementaer()
                            {
                                Z = beteiligter.Firmenname.Split(new[] { '\r', '\n' }).Where(s => !string.IsNullOrEmpty(s)).ToArray()
                            };
                        }
                    }
                    anhangMetadaten.Aufstellende.Add(aufstellender);
                }
            }

            //Jahresabschluss
            if (FbAnhangLogic.TypesRequiringAnnualFinancalStatement.Any(t => t == anhang.Typ) && anhang.Jahresabschlussdaten.SubObject.JahresabschlussdatenSet)
            {
                // Built only when the type is listed and JahresabschlussdatenSet is true. Both
                // sub-reports below follow one pattern: Anwendbar and Befreiung are written as J
                // or N, and Begruendung is written only when Befreiung is set.
                FbAnhangJahresabschlussdaten jahresabschluss = anhang.Jahresabschlussdaten.SubObject;
                anhangMetadaten.Jahresabschlussdaten = new FBMetadaten_ELEM_Jahresabschlussdaten
                {
                    CorpGovBerichtNotwendig = jahresabschluss.CorpGovBerichtNotwendig.ToFBBool()
                };
                anhangMetadaten.Jahresabschlussdaten.Nachhaltigkeitsbericht = new FBMetadaten_ELEM_Jahresabschlussdaten_Nachhaltigkeitsbericht()
                {
                    NachhaltigkeitsberichtAnwendbar = jahresabschluss.Nachhaltigkeitsbericht.SubObject.Anwendbar.ToFBBool()
                };
                if (jahresabschluss.Nachhaltigkeitsbericht.SubObject.Befreiung)
                {
                    anhangMetadaten.Jahresabschlussdaten.Nachhaltigkeitsbericht.Befreiung = "J";
                    anhangMetadaten.Jahresabschlussdaten.Nachhaltigkeitsbericht.Begruendung =  jahresabschluss.Nachhaltigkeitsbericht.SubObject.Begruendung;
                }
                else
                {
                    anhangMetadaten.Jahresabschlussdaten.Nachhaltigkeitsbericht.Befreiung = "N";
                }
                // The payments-to-government report follows the same pattern as the sustainability
                // report above.
                anhangMetadaten.Jahresabschlussdaten.BerichtZahlungStaatlicheStellen = new FBMetadaten_ELEM_Jahresabschlussdaten_BerichtZahlungStaatlicheStellen()
                {
                    BerichtZahlungStaatlicheStellenAnwendbar = jahresabschluss.BerichtZahlungStaatlicheStellen.SubObject.Anwendbar.ToFBBool()
                };
                if (jahresabschluss.BerichtZahlungStaatlicheStellen.SubObject.Befreiung)
                {
                    anhangMetadaten.Jahresabschlussdaten.BerichtZahlungStaatlicheStellen.Befreiung = "J";
                    anhangMetadaten.Jahresabschlussdaten.BerichtZahlungStaatlicheStellen.Begruendung = jahresabschluss.BerichtZahlungStaatlicheStellen.SubObject.Begruendung;
                }
                else
                {
                    anhangMetadaten.Jahresabschlussdaten.BerichtZahlungStaatlicheStellen.Befreiung = "N";
                }
            }

            //Konzernabschluss
            if (FbAnhangLogic.TypesRequiringCorporateFinancalStatement.Any(t => t == anhang.Typ) && anhang.Konzernabschlussdaten.SubObject.KonzernAblschlussSet)
            {
                // Gated on KonzernAblschlussSet in the same way as the annual statement. Its three
                // consolidated reports each write Anwendbar and Befreiung as J or N, with
                // Begruendung only for an exemption.
                FbAnhangKonzernabschlussdaten konzernabschluss = anhang.Konzernabschlussdaten.SubObject;
                anhangMetadaten.Konzerndaten = new FBMetadaten_ELEM_Konzerndaten
                {
                    KonsolCorpGovBerichtNotwendig = konzernabschluss.KonsolCorpGovBerichtNotwendig.ToFBBool(),
                    Mutterunternehmen = konzernabschluss.MutterunternehmenBool.ToFBBool()
                };
                anhangMetadaten.Konzerndaten.KonsolNachhaltigkeitsbericht = new FBMetadaten_ELEM_Konzerndaten_konsolNachhaltigkeitsbericht()
                {
                    KonsolNachhaltigkeitsberichtAnwendbar = konzernabschluss.KonsolNachhaltigkeitsbericht.SubObject.Anwendbar.ToFBBool()
                };
                if (konzernabschluss.KonsolNachhaltigkeitsbericht.SubObject.Befreiung)
                {
                    anhangMetadaten.Konzerndaten.KonsolNachhaltigkeitsbericht.Befreiung = "J";
                    anhangMetadaten.Konzerndaten.KonsolNachhaltigkeitsbericht.Begruendung = konzernabschluss.KonsolNachhaltigkeitsbericht.SubObject.Begruendung;
                }
                else
                {
                    anhangMetadaten.Konzerndaten.KonsolNachhaltigkeitsbericht.Befreiung = "N";
                }

                anhangMetadaten.Konzerndaten.KonsolBerichtZahlungStaatlicheStellen = new FBMetadaten_ELEM_Konzerndaten_konsolBerichtZahlungStaatlicheStellen()
                {
                    KonsolBerichtZahlungStaatlicheStellenAnwendbar = konzernabschluss.KonsolBerichtZahlungStaatlicheStellen.SubObject.Anwendbar.ToFBBool()
                };
                if (konzernabschluss.KonsolBerichtZahlungStaatlicheStellen.SubObject.Befreiung)
                {
                    anhangMetadaten.Konzerndaten.KonsolBerichtZahlungStaatlicheStellen.Befreiung = "J";
                    anhangMetadaten.Konzerndaten.KonsolBerichtZahlungStaatlicheStellen.Begruendung = konzernabschluss.KonsolBerichtZahlungStaatlicheStellen.SubObject.Begruendung;
                }
                else
                {
                    anhangMetadaten.Konzerndaten.KonsolBerichtZahlungStaatlicheStellen.Befreiung = "N";
                }

                anhangMetadaten.Konzerndaten.Konzernberichterstattung = new FBMetadaten_ELEM_Konzerndaten_Konzernberichterstattung()
                {
                    KonzernberichterstattungAnwendbar = konzernabschluss.Konzernberichterstattung.SubObject.Anwendbar.ToFBBool()
                };
                if (konzernabschluss.Konzernberichterstattung.SubObject.Befreiung)
                {
                    anhangMetadaten.Konzerndaten.Konzernberichterstattung.Befreiung = "J";
                    anhangMetadaten.Konzerndaten.Konzernberichterstattung.Begruendung = konzernabschluss.Konzernberichterstattung.SubObject.Begruendung;
                }
                else
                {
                    anhangMetadaten.Konzerndaten.Konzernberichterstattung.Befreiung = "N";
                }
            }
            // Exported unconditionally for listed types, like the public-interest value.
            if (FbAnhangLogic.TypesRequiringTypeOfSubmission.Any(t => t == anhang.Typ))
            {
                anhangMetadaten.ArtderEinreichung = BaseLogic.GetExportValue(anhang.ArtderEinreichung);
            }

            if (FbAnhangLogic.TypesRequiringVerificationOfOriginal.Any(t => t == anhang.Typ))
            {
                // For listed types this element is always written, as J or N.
                anhangMetadaten.BestaetigungUebereinstimmungOriginal = anhang.BestaetigungUebereinstimmungOriginal.ToFBBool();
            }

            // Skipped when the list is empty, so no empty StatistischeAngaben element is produced.
            // Otherwise there is one year entry per item, in order, and a null value is just left
            // out of its entry.
            if (FbAnhangLogic.TypesRequiringStatisticalData.Any(t => t == anhang.Typ) && anhang.StatistischeDaten.Any())
            {
                List<StatistischeDatenJahr> jahre = new List<StatistischeDatenJahr>();
                foreach (FbAnhangStatistischeDaten statData in anhang.StatistischeDaten)
                {
                    StatistischeDatenJahr jahr = new StatistischeDatenJahr();
                    if (statData.Umsatzerloese != null)
                    {
                        // Values are rounded to two decimals before being turned into text.
                        // ToString uses the invariant culture, so the decimal separator is always
                        // a dot. Example: 1234.567 gives "1234.57".
                        jahr.Umsatzerloese = Math.Round(statData.Umsatzerloese.Value, 2).ToString(CultureInfo.InvariantCulture);
                    }
                    if (statData.Jahr != null)
                    {
                        jahr.Jahr = statData.Jahr.Value.ToXmlDateString();
                    }
                    if (statData.Mitarbeiteranzahl != null)
                    {
                        // Same rounding as Umsatzerloese, so 12.5 employees gives "12.5", with a
                        // dot for any culture.
                        jahr.Mitarbeiteranzahl = Math.Round(statData.Mitarbeiteranzahl.Value, 2).ToString(CultureInfo.InvariantCulture);
                    }
                    jahre.Add(jahr);
                }
                anhangMetadaten.StatistischeAngaben = new FBMetadaten_ELEM_StatistischeAngaben()
                {
                    StatistischeDaten = jahre.ToArray()
                };
            }
            if (FbAnhangLogic.TypesRequiringParticipationOrInvestment.Any(t => t == anhang.Typ))
            {
                // per XSD-Schema muss das Element immer befüllt sein
                anhangMetadaten.BeteiligungOderInvestment = BaseLogic.GetExportValue(anhang.BeteiligungOderInvestment) ?? " ";
            }

            // The metadata file is written before the attachment kind is checked, so it already
            // exists on disk even when a later branch throws.
            string metadatenFilename = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
            // The element is wrapped in FBMetadaten_CC because encodeDocument is called on that
            // wrapper, which writes the whole document.
            FBMetadaten_CC metadatenCC = new FBMetadaten_CC
            {
                FBMetadaten = anhangMetadaten
            };
            using (FileStream fOut = new FileStream(metadatenFilename, FileMode.Create, FileAccess.Write))
            {
                using (XBXmlEncoder xmlEncoder = new XBXmlEncoder(fOut))
                {
                    metadatenCC.encodeDocument(xmlEncoder);
                }
                fOut.Close();
            }
            // The same metadata object is attached in both the document branch and the archive
            // branch.
            AttachmentMetadata metadaten = new AttachmentMetadata(metadatenFilename);
            Attachment attachment = null;
            // An uploaded document is used only when no archive is set and a stored-file id is
            // present; an archive takes precedence otherwise.
            if (anhang.Archiv == Archiv.None && anhang.LxFileId != null)
            {
                // The stored file is found in the filing's LxFiles by id, using the first match.
                LxFile anhangLxFile = antrag.LxFiles.FirstOrDefault(lx => anhang.LxFileId.Equals(lx.Id));
                string anhangFilename = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".tmp", "ervfb");
                // The name returned by SaveDataToDisk replaces the generated temp name, so the
                // attachment points at the file actually written.
                anhangFilename = LxFileOperator.SaveDataToDisk(anhangLxFile, anhangFilename);
                // The mime type is compared exactly and case-sensitively. Only PDF and the two XML
                // types are accepted, and anything else throws.
                if (anhangLxFile.MimeType == "application/pdf")
                {
                    attachment = new Attachment(AttachmentKind.PDF, anhangLxFile.Filename, anhangFilename, anhangLxFile.MimeType, metadaten);
                }
                else if (anhangLxFile.MimeType == "text/xml" || anhangLxFile.MimeType == "application/xml")
                {
                    attachment = new Attachment(AttachmentKind.XML, anhangLxFile.Filename, anhangFilename, anhangLxFile.MimeType, metadaten);
                }
                else
                {
                    throw new Exception($"Unbekannter Mime-Type {anhangLxFile.MimeType}");
                }
            }
            else if (anhang.Archiv != Archiv.None)
            {
                // Archive entries carry a reference XML file in place of the document; that file
                // gets its own temp name, separate from the metadata file.
                string anhangReferenzFilename = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
                FBArchivreferenz_ELEM referenzMetadaten = new FBArchivreferenz_ELEM();
                // Only three archive kinds have a fixed export string. ERVBox, or any other value
                // that is not None, reaches the default and throws.
                switch (anhang.Archiv)
                {
                    case Archiv.Archivium:
                        referenzMetadaten.Archiv = "ARCHIVIUM";
                        break;
                    case Archiv.MiteRa:
                        referenzMetadaten.Archiv = "MITERA";
                        break;
                    case Archiv.Beglaubigung:
                        referenzMetadaten.Archiv = "BEGLAUBIGUNG";
                        break;
                    default:
                        throw new Exception($"Unbekannter Archivtyp {anhang.Archiv}");
                }
                // Spaces are removed for every archive kind. For Beglaubigung the whole id is
                // kept, and no Pruefzeichen is produced.
                string archivId = anhang.ArchivId.Replace(" ", "");
                string pruefzeichen = null;
                if (anhang.Archiv == Archiv.Archivium || anhang.Archiv == Archiv.MiteRa)
                {
                    // ARCHIV and MITERAS ids carry a two-character check code at the end, so the
                    // last two characters become Pruefzeichen and the rest becomes ArchivId.
                    // Example: "AB 12 34 XY" becomes "AB1234XY", giving ArchivId "AB1234" and
                    // Pruefzeichen "XY". Ids shorter than two characters after the spaces are
                    // removed make Substring throw.
                    pruefzeichen = archivId.Substring(archivId.Length - 2);
                    archivId = archivId.Substring(0, archivId.Length - 2);
                }
                referenzMetadaten.ArchivId = archivId;
                // The Pruefzeichen element is written only when a check code was split off above.
                if (!string.IsNullOrEmpty(pruefzeichen))
                {
                    referenzMetadaten.Pruefzeichen = pruefzeichen;
                }
                FBArchivreferenz_CC fBArchivreferenz_CC = new FBArchivreferenz_CC();
                fBArchivreferenz_CC.FBArchivreferenz = referenzMetadaten;
                using (FileStream fOut = new FileStream(anhangReferenzFilename, FileMode.Create, FileAccess.Write))
                {
                    using (XBXmlEncoder xmlEncoder = new XBXmlEncoder(fOut))
                    {
                        fBArchivreferenz_CC.encodeDocument(xmlEncoder);
                    }
                    fOut.Close();
                }
                // This constructor receives no display filename, unlike the document attachments,
                // and the reference file's type is fixed to XML.
                attachment = new Attachment(AttachmentKind.ARCHIV, anhangReferenzFilename, "application/xml", metadaten);
            }
            else
            {
                // Reached when Archiv is None and no stored-file id exists, so an entry without
                // content fails the whole serialization.
                throw new Exception("Unbekannter Anhangstyp");
            }
            return attachment;
        }

        /// <summary>
        /// Maps a bool to the "J" or "N" strings the metadata schema uses, matching the literals
        /// written elsewhere in this method.
        /// </summary>
        private static string ToFBBool(this bool value)
        {
            return value ? "J" : "N";
        }
    }
}
