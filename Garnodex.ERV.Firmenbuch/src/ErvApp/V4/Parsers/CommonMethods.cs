/*
 * Maps decoded Firmenbuch V4 outgoing-message XML objects onto the FbRueckverkehr model and
 * registers its files as FbAnhang entries. ParseZustellstueckdaten maps the shared delivery data
 * and calls AktenzeichenToString, ParseGerichtsdatenTyp and ParseEingabeMessageIds for nested
 * parts. AddAnhang is called once per payload or attachment. For attachments it decodes side XML
 * files with XmlTextReader and hands the results to ParseArchivreferenz and ParseMetadaten.
 * Optional XML elements are copied only when their isSet method reports them present, so the
 * target fields otherwise keep their earlier values.
 */
namespace Garnodex.ERV.Firmenbuch.ErvApp.V4.Parsers
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    using Garnodex.ERV.Firmenbuch.Models;
    using Garnodex.ERV.ErvAttachments;
    using Garnodex.Helpers;
    using Garnodex.Helpers.Extensions;
    using Garnodex.Infrastructure;
    using Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang;
    using Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbArchivreferenz;
    using Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbMetadaten;
    using Garnodex.Base;
    using System.Xml;

    /// <summary>
    /// Default methods used by parsers.
    /// </summary>
    public static class CommonMethods
    {
        /// <summary>
        /// Parse Aktenzeichen.
        /// </summary>
        /// <param name="aktenzeichen">Aktenzeichen as decoded from XML.</param>
        /// <returns>String.</returns>
        public static string AktenzeichenToString(AktenzeichenTyp aktenzeichen)
        {
            // Joins the six parts with spaces, except that Aktenzahl and Jahr are separated by a
            // slash; for example parts A, B, C, 42, 7 and X give "A B C 42/7 X". A null part is
            // formatted as an empty string, which leaves a doubled space.
            return string.Format("{0} {1} {2} {3}/{4} {5}", aktenzeichen.Dienststelle, aktenzeichen.Geschaeftsabteilung, aktenzeichen.Gattung, aktenzeichen.Aktenzahl, aktenzeichen.Jahr, aktenzeichen.Pruefzeichen);
        }

        /// <summary>
        /// Parse GerichtsdatenTyp.
        /// </summary>
        /// <param name="schriftsatz">Schriftsatz object.</param>
        /// <param name="gerichtsdaten">GerichtsdatenTyp as decoded from XML.</param>
        public static void ParseGerichtsdatenTyp(FbRueckverkehr schriftsatz, GerichtsdatenTyp gerichtsdaten)
        {
            // Each bank field is copied only if it is set. A Bankverbindung that carries only an
            // IBAN therefore leaves GerichtBlz, GerichtBic and GerichtKonto unchanged.
            if (gerichtsdaten.isSetBankverbindung())
            {
                if (gerichtsdaten.Bankverbindung.isSetBankleitzahl())
                {
                    schriftsatz.GerichtBlz = gerichtsdaten.Bankverbindung.Bankleitzahl;
                }
                if (gerichtsdaten.Bankverbindung.isSetBIC())
                {
                    schriftsatz.GerichtBic = gerichtsdaten.Bankverbindung.BIC;
                }
                if (gerichtsdaten.Bankverbindung.isSetIBAN())
                {
                    schriftsatz.GerichtIban = gerichtsdaten.Bankverbindung.IBAN;
                }
                if (gerichtsdaten.Bankverbindung.isSetKontonummer())
                {
                    schriftsatz.GerichtKonto = gerichtsdaten.Bankverbindung.Kontonummer;
                }
            }

            if (gerichtsdaten.isSetBezeichnung() && gerichtsdaten.Bezeichnung.isSetZeile())
            {
                // The Zeile entries are joined with Environment.NewLine. Two entries "X" and "Y"
                // become "X" and "Y" on separate lines, and an empty Zeile list yields an empty
                // string.
                schriftsatz.GerichtBezeichnung = string.Join(Environment.NewLine, gerichtsdaten.Bezeichnung.Zeile);
            }

            if (gerichtsdaten.isSetCode())
            {
                schriftsatz.SenderCode = gerichtsdaten.Code;
            }

            if (gerichtsdaten.isSetDVR())
            {
                schriftsatz.GerichtDvr = gerichtsdaten.DVR;
            }

            // Ort and Postleitzahl are copied without an isSet check, so they overwrite the target
            // fields every time this method runs.
            schriftsatz.GerichtOrt = gerichtsdaten.Ort;
            schriftsatz.GerichtPlz = gerichtsdaten.Postleitzahl;

            if (gerichtsdaten.isSetStrasse() && gerichtsdaten.Strasse.isSetZeile())
            {
                schriftsatz.GerichtStrasseNummer = string.Join(Environment.NewLine, gerichtsdaten.Strasse.Zeile);
            }
        }

        /// <summary>
        /// Parse EingabeMessageIds.
        /// </summary>
        /// <param name="schriftsatz">Schriftsatz object.</param>
        /// <param name="eingabeMessageIds">Array of string as decoded from XML.</param>
        public static void ParseEingabeMessageIds(FbRueckverkehr schriftsatz, IList<string> eingabeMessageIds)
        {
            // Appends one MessageId per entry, in input order. Existing entries in
            // EingabeMessageIds are kept and duplicates are not filtered out. A null list throws
            // on enumeration, which is why the caller checks isSetEingabeMessageId first.
            foreach (string uuid in eingabeMessageIds)
            {
                MessageId messageId = new MessageId();
                schriftsatz.EingabeMessageIds.Add(messageId);
                messageId.MsgId = uuid;
            }
        }

        /// <summary>
        /// Parse Zustellstueckdaten.
        /// </summary>
        /// <param name="schriftsatz">Schriftsatz object.</param>
        /// <param name="zustellung">Zustellstueckdaten as decoded from XML.</param>
        public static void ParseZustellstueckdaten(FbRueckverkehr schriftsatz, Zustellstueckdaten zustellung)
        {
            if (zustellung.isSetAktenzeichen())
            {
                // Aktenzeichen is stored in the formatted text form produced by
                // AktenzeichenToString.
                schriftsatz.Aktenzeichen = AktenzeichenToString(zustellung.Aktenzeichen);
            }

            if (zustellung.isSetAntragsdaten())
            {
                // Within Antragsdaten, Antragscode and Geschaeftsfallbezeichnung are copied
                // unconditionally, while Bezug, EingelangtAm and Zeichen are optional.
                // EingelangtAm is converted from its XML date-time text by ParseXmlDateTimeString.
                schriftsatz.AntragCode = zustellung.Antragsdaten.Antragscode;

                if (zustellung.Antragsdaten.isSetBezug())
                {
                    schriftsatz.AntragBezug = zustellung.Antragsdaten.Bezug;
                }

                if (zustellung.Antragsdaten.isSetEingelangtAm())
                {
                    schriftsatz.AntragEingelangt = zustellung.Antragsdaten.EingelangtAm.ParseXmlDateTimeString();
                }

                schriftsatz.AntragBezeichnung = zustellung.Antragsdaten.Geschaeftsfallbezeichnung;

                if (zustellung.Antragsdaten.isSetZeichen())
                {
                    schriftsatz.AntragZeichen = zustellung.Antragsdaten.Zeichen;
                }
            }

            if (zustellung.isSetDienststellendaten())
            {
                // Court data reuses ParseGerichtsdatenTyp, so the bank, address, DVR and
                // SenderCode fields are filled exactly as for any GerichtsdatenTyp.
                ParseGerichtsdatenTyp(schriftsatz, zustellung.Dienststellendaten);
            }

            // DokId is copied without an isSet check.
            schriftsatz.DocId = zustellung.DokId;

            if (zustellung.isSetEingabeMessageId())
            {
                ParseEingabeMessageIds(schriftsatz, zustellung.EingabeMessageId);
            }

            if (zustellung.isSetEmpfaenger())
            {
                // Recipient name and street lines are joined with Environment.NewLine, as the
                // court fields are. Ort and Postleitzahl are copied whenever Empfaenger is set.
                if (zustellung.Empfaenger.isSetBezeichnung() && zustellung.Empfaenger.Bezeichnung.isSetZeile())
                {
                    schriftsatz.EmpfaengerName = string.Join(Environment.NewLine, zustellung.Empfaenger.Bezeichnung.Zeile);
                }

                if (zustellung.Empfaenger.isSetDVR())
                {
                    schriftsatz.EmpfaengerDvr = zustellung.Empfaenger.DVR;
                }

                schriftsatz.EmpfaengerOrt = zustellung.Empfaenger.Ort;
                schriftsatz.EmpfaengerPlz = zustellung.Empfaenger.Postleitzahl;

                if (zustellung.Empfaenger.isSetStrasse() && zustellung.Empfaenger.Strasse.isSetZeile())
                {
                    schriftsatz.EmpfaengerStrasseNummer = string.Join(Environment.NewLine, zustellung.Empfaenger.Strasse.Zeile);
                }
            }

            if (zustellung.isSetFertigung())
            {
                // Only Gerichtsabteilung is checked for presence. The signer, the role and both
                // dates are read whenever Fertigung is set, and the dates are parsed by
                // ParseXmlDateTimeString.
                if (zustellung.Fertigung.isSetGerichtsabteilung())
                {
                    schriftsatz.FertigungAbteilung = (int)zustellung.Fertigung.Gerichtsabteilung;
                }

                schriftsatz.FertigungUnterfertigender = zustellung.Fertigung.Unterfertigender;
                schriftsatz.FertigungRolle = zustellung.Fertigung.UnterfertigenderRolle;
                schriftsatz.Verfuegungsdatum = zustellung.Fertigung.Verfuegungsdatum.ParseXmlDateTimeString();
                schriftsatz.Vollzugsdatum = zustellung.Fertigung.Vollzugsdatum.ParseXmlDateTimeString();
            }

            if (zustellung.isSetFirmenbuchnummer())
            {
                schriftsatz.FbNummer = zustellung.Firmenbuchnummer.FNR + zustellung.Firmenbuchnummer.Pruefzeichen;
            }

            // Firmenwortlaut is taken only when all three levels are present, and its lines are
            // joined with Environment.NewLine.
            if (zustellung.isSetFirmenbuchsache() && zustellung.Firmenbuchsache.isSetFirmenwortlaut() && zustellung.Firmenbuchsache.Firmenwortlaut.isSetZeile())
            {
                schriftsatz.Firmenwortlaut = string.Join(Environment.NewLine, zustellung.Firmenbuchsache.Firmenwortlaut.Zeile);
            }

            if (zustellung.isSetOrdnungsnummer())
            {
                schriftsatz.Ordnungsnummer = (ulong)zustellung.Ordnungsnummer;
            }

            if (zustellung.isSetVerfahrensschritt())
            {
                // VSBezeichnung and VSCode are copied together whenever Verfahrensschritt is set.
                schriftsatz.VsBezeichnung = zustellung.Verfahrensschritt.VSBezeichnung;
                schriftsatz.VsCode = zustellung.Verfahrensschritt.VSCode;
            }
        }

        /// <summary>
        /// Parse metadata of attachment.
        /// </summary>
        /// <param name="anhang">Anhang which holds the metadata.</param>
        /// <param name="metadaten">Metadata as decoded from XML.</param>
        public static void ParseMetadaten(FbAnhang anhang, FBMetadaten_ELEM metadaten)
        {
            // DokDatum is always parsed into Datum. Bemerkung is optional and is left unchanged
            // when absent.
            anhang.Datum = metadaten.DokDatum.ParseXmlDateTimeString();
            if (metadaten.isSetBemerkung())
            {
                anhang.Bemerkung = metadaten.Bemerkung;
            }
        }

        /// <summary>
        /// Parse archive reference of attachment.
        /// </summary>
        /// <param name="anhang">Anhang which holds the metadata.</param>
        /// <param name="archiv">Archive reference as decoded from XML.</param>
        public static void ParseArchivreferenz(FbAnhang anhang, FBArchivreferenz_ELEM archiv)
        {
        }

        /// <summary>
        /// Add attachment.
        /// </summary>
        /// <param name="schriftsatz">Schriftsatz object.</param>
        /// <param name="attachmentBase">Attachment as used by ErvAttachments.</param>
        public static void AddAnhang(FbRueckverkehr schriftsatz, AttachmentBase attachmentBase)
        {
            // The AttachmentPayload test comes first, so a payload is never handled by the
            // Attachment branch below.
            if (attachmentBase is AttachmentPayload)
            {
                var payload = attachmentBase as AttachmentPayload;
                // A payload without a document adds nothing: no LxFile and no FbAnhang.
                if (payload.HasDocument)
                {
                    // Registers the main document under the fixed name Hauptdokument, with a file
                    // extension derived from its MIME type. It is then linked through LxFileId and
                    // marked as the Standard attachment.
                    LxFile document = LxFileOperator.AddFile(schriftsatz, "Hauptdokument", "Hauptdokument." + payload.Document.MimeType.GetExtensionFromMimeType(), payload.Document.MimeType, null, payload.Document.FilePath, false, false);

                    var anhang = new FbAnhang();
                    schriftsatz.FbAnhaenge.Add(anhang);

                    anhang.LxFileId = document.Id;
                    anhang.Standard = true;
                    return;
                }
            }
            else if (attachmentBase is Attachment)
            {
                var attachment = attachmentBase as Attachment;
                LxFile file = null;
                // The FbAnhang is added to the list before any file is read, so each Attachment
                // yields exactly one entry even when decoding below throws.
                var anhang = new FbAnhang();
                schriftsatz.FbAnhaenge.Add(anhang);

                // Every kind except Sonstige is stored as an LxFile named Anhang, with an
                // extension derived from its MIME type.
                if (attachment.Kind != AttachmentKind.Sonstige)
                {
                    file = LxFileOperator.AddFile(schriftsatz, "Anhang", "Anhang." + attachment.MimeType.GetExtensionFromMimeType(), attachment.MimeType, null, attachment.FilePath, false, false);
                    anhang.LxFileId = file.Id;
                }
                else if (attachment.Kind == AttachmentKind.Sonstige)
                {
                    // A Sonstige attachment creates no LxFile, so LxFileId stays unset. Its file
                    // is decoded as an FBArchivreferenz document instead. Exceptions from opening
                    // or decoding the file are caught, and the entry stays in the list.
                    try
                    {
                        var archivreferenzCc = new FBArchivreferenz_CC();
                        using (var fileStream = new FileStream(attachment.FilePath, FileMode.Open, FileAccess.Read))
                        {
                            // XmlResolver is null, so the reader does not resolve external DTDs or
                            // entities referenced by the file.
                            using (var xmlReader = new XmlTextReader(fileStream) { XmlResolver = null })
                            {
                                archivreferenzCc.decodeDocument(xmlReader);
                            }
                        }

                        ParseArchivreferenz(anhang, archivreferenzCc.FBArchivreferenz);
                    }
                    catch (Exception)
                    {
                    }
                }

                // Metadata is optional. When present, its separate XML file supplies Datum and
                // Bemerkung through ParseMetadaten. Any exception here is caught, and the entry is
                // left without those values.
                try
                {
                    if (attachment.HasMetaData)
                    {
                        var metadaten_Cc = new FBMetadaten_CC();
                        using (var fileStream = new FileStream(attachment.MetaData.FilePath, FileMode.Open, FileAccess.Read))
                        {
                            using (var xmlReader = new XmlTextReader(fileStream) { XmlResolver = null })
                            {
                                metadaten_Cc.decodeDocument(xmlReader);
                            }
                        }

                        ParseMetadaten(anhang, metadaten_Cc.FBMetadaten);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
