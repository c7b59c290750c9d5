/*
 * Maps decoded Firmenbuch V9 delivery XML objects onto an FbRueckverkehr record and its FbAnhang
 * attachments. ParseZustellstueckdaten reads the delivery header. It copies optional fields only
 * when their isSet check passes and hands court data, message ids and addresses to helper methods,
 * which write straight into the same schriftsatz. AddAnhang is called once per attachment: it
 * registers files through LxFileOperator and, where an attachment has sidecar XML, decodes that
 * XML and passes the result to the Parse methods. Multi-line text elements are joined with
 * Environment.NewLine throughout.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbArchivreferenz;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang;
using Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbMetadaten1_9;
using Garnodex.Base;
using Garnodex.Helpers;
using Garnodex.Helpers.Logging;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using AnschriftTypExt = Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang.AnschriftTyp;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V9.Parsers
{
    public static class CommonMethods
    {
        /// <summary>
        /// Shared logger for the decode failures that AddAnhang catches; the null-conditional calls
        /// skip logging if the factory returns null.
        /// </summary>
        private static readonly ILogger _Logger = LxLoggerFactory.GetLogger(typeof(CommonMethods));

        public static string AktenzeichenToString(AktenzeichenTyp aktenzeichen)
        {
            // Space-separated parts with a slash between Aktenzahl and Jahr, e.g. Dienststelle
            // "001", Geschaeftsabteilung 12, Gattung "Fr", Aktenzahl 345, Jahr 20, Pruefzeichen
            // "x" gives "001 12 Fr 345/20 x".
            return $"{aktenzeichen.Dienststelle} {aktenzeichen.Geschaeftsabteilung} {aktenzeichen.Gattung} {aktenzeichen.Aktenzahl}/{aktenzeichen.Jahr} {aktenzeichen.Pruefzeichen}";
        }

        /// <summary>
        /// Copies the court's bank details, name and code when each is set, then its address;
        /// SenderCode is taken from the court's Code.
        /// </summary>
        public static void ParseGerichtsdatenTyp(FbRueckverkehr schriftsatz, GerichtsdatenTyp gerichtsdaten)
        {
            #region Bankverbindung
            if (gerichtsdaten.isSetBankverbindung())
            {
                if (gerichtsdaten.Bankverbindung.isSetBankleitzahl())
                { schriftsatz.GerichtBlz = gerichtsdaten.Bankverbindung.Bankleitzahl; }
                if (gerichtsdaten.Bankverbindung.isSetBIC())
                { schriftsatz.GerichtBic = gerichtsdaten.Bankverbindung.BIC; }
                if (gerichtsdaten.Bankverbindung.isSetIBAN())
                { schriftsatz.GerichtIban = gerichtsdaten.Bankverbindung.IBAN; }
                if (gerichtsdaten.Bankverbindung.isSetKontonummer())
                { schriftsatz.GerichtKonto = gerichtsdaten.Bankverbindung.Kontonummer; }
            }
            #endregion

            if (gerichtsdaten.isSetBezeichnung() && gerichtsdaten.Bezeichnung.isSetZeile())            
            { schriftsatz.GerichtBezeichnung=string.Join(Environment.NewLine, gerichtsdaten.Bezeichnung.Zeile); }
            if (gerichtsdaten.isSetCode())
            { schriftsatz.SenderCode = gerichtsdaten.Code; }

            // Anschrift is read without an isSet check, so it must be present; the street text
            // comes from ParseAnschrift and may be null.
            var anschrift = gerichtsdaten.Anschrift;
            schriftsatz.GerichtOrt = anschrift.Ort;
            schriftsatz.GerichtPlz = anschrift.Postleitzahl;
            schriftsatz.GerichtStaat = anschrift.Staat;
            schriftsatz.GerichtStrasseNummer = ParseAnschrift(anschrift);
        }

        /// <summary>
        /// Appends one MessageId per input string in the given order; duplicates are added again,
        /// and an empty list adds nothing.
        /// </summary>
        public static void ParseEingabeMessageIds(FbRueckverkehr schriftsatz, IList<string> eingabeMessageIds)
        {
            // Add the MessageIds
            foreach (string messageId in eingabeMessageIds)
            {
                var msgId = new MessageId();
                schriftsatz.EingabeMessageIds.Add(msgId);
                msgId.MsgId = messageId;
            }
        }

        /// <summary>
        /// Fields guarded by isSet keep their previous value on schriftsatz when absent, so calling
        /// this on an already filled record leaves those values as they were.
        /// </summary>
        public static void ParseZustellstueckdaten(FbRueckverkehr schriftsatz, Zustellstueckdaten zustellung)
        {
            #region Zustellstueckdaten
            if (zustellung.isSetAktenzeichen())
            { schriftsatz.Aktenzeichen = AktenzeichenToString(zustellung.Aktenzeichen); }
            if (zustellung.isSetAntragsdaten())
            {
                // Within Antragsdaten, Antragscode and Geschaeftsfallbezeichnung are copied
                // unconditionally, while Bezug, EingelangtAm and Zeichen are optional.
                schriftsatz.AntragCode = zustellung.Antragsdaten.Antragscode;
                if (zustellung.Antragsdaten.isSetBezug())
                { schriftsatz.AntragBezug = zustellung.Antragsdaten.Bezug; }
                if (zustellung.Antragsdaten.isSetEingelangtAm())
                { schriftsatz.AntragEingelangt = zustellung.Antragsdaten.EingelangtAm.ParseXmlDateTimeString(); }
                schriftsatz.AntragBezeichnung = zustellung.Antragsdaten.Geschaeftsfallbezeichnung;
                if (zustellung.Antragsdaten.isSetZeichen())
                { schriftsatz.AntragZeichen = zustellung.Antragsdaten.Zeichen; }
            }

            if (zustellung.isSetDienststellendaten())
            { ParseGerichtsdatenTyp(schriftsatz, zustellung.Dienststellendaten); }

            // DokId is copied with no isSet check.
            schriftsatz.DocId = zustellung.DokId;
            if (zustellung.isSetEingabeMessageId())
            { ParseEingabeMessageIds(schriftsatz, zustellung.EingabeMessageId); }

            if (zustellung.isSetEmpfaenger())
            {
                if (zustellung.Empfaenger.isSetBezeichnung() && zustellung.Empfaenger.Bezeichnung.isSetZeile())
                { schriftsatz.EmpfaengerName = string.Join(Environment.NewLine, zustellung.Empfaenger.Bezeichnung.Zeile); }

                // As with the court, the recipient's Anschrift is read unguarded and its street
                // text may be null.
                var anschrift = zustellung.Empfaenger.Anschrift;
                schriftsatz.EmpfaengerOrt = anschrift.Ort;
                schriftsatz.EmpfaengerPlz = anschrift.Postleitzahl;
                schriftsatz.EmpfaengerStaat = anschrift.Staat;
                schriftsatz.EmpfaengerStrasseNummer = ParseAnschrift(anschrift);
            }
            if (zustellung.isSetFertigung())
            {
                if (zustellung.Fertigung.isSetGerichtsabteilung())
                { schriftsatz.FertigungAbteilung = (int)zustellung.Fertigung.Gerichtsabteilung; }
                schriftsatz.FertigungUnterfertigender = zustellung.Fertigung.Unterfertigender;
                schriftsatz.FertigungRolle = zustellung.Fertigung.UnterfertigenderRolle;
                // Both dates are parsed from their XML string form without an isSet check; within
                // Fertigung only Gerichtsabteilung is optional.
                schriftsatz.Verfuegungsdatum = zustellung.Fertigung.Verfuegungsdatum.ParseXmlDateTimeString();
                schriftsatz.Vollzugsdatum = zustellung.Fertigung.Vollzugsdatum.ParseXmlDateTimeString();
            }
            if (zustellung.isSetFirmenbuchnummer())
            { schriftsatz.FbNummer = zustellung.Firmenbuchnummer.FNR + zustellung.Firmenbuchnummer.Pruefzeichen; }
            if (zustellung.isSetFirmenbuchsache() && zustellung.Firmenbuchsache.isSetFirmenwortlaut() && zustellung.Firmenbuchsache.Firmenwortlaut.isSetZeile())
            { schriftsatz.Firmenwortlaut = string.Join(Environment.NewLine, zustellung.Firmenbuchsache.Firmenwortlaut.Zeile); }
            if (zustellung.isSetOrdnungsnummer())
            { schriftsatz.Ordnungsnummer = zustellung.Ordnungsnummer; }

            if (zustellung.isSetVerfahrensschritt())
            {
                schriftsatz.VsBezeichnung = zustellung.Verfahrensschritt.VSBezeichnung;
                schriftsatz.VsCode = zustellung.Verfahrensschritt.VSCode;
            }
            #endregion
        }

        /// <summary>
        /// Builds the street part of an address. It returns the joined Stelle lines if Stelle is
        /// set, otherwise a street line built from AnschriftTyp_4. It returns null when
        /// AnschriftTyp_1 or both of its alternatives are missing. Stelle is checked first, so it
        /// wins if both are set.
        /// </summary>
        private static string ParseAnschrift(AnschriftTypExt anschrift)
        {
            #region Zustellstueckdaten.Anschrift
            if (anschrift.isSetAnschriftTyp_1())
            {
                if (anschrift.AnschriftTyp_1.isSetStelle())
                {
                    var stelle = anschrift.AnschriftTyp_1.Stelle;

                    return string.Join(Environment.NewLine, stelle.Zeile);
                }
                else if (anschrift.AnschriftTyp_1.isSetAnschriftTyp_4())
                {
                    var address = anschrift.AnschriftTyp_1.AnschriftTyp_4;
                    var strBldr = new StringBuilder();

                    // Zustellanweisung, when set, goes into the builder ahead of the street line.
                    if (address.isSetZustellanweisung())
                    { strBldr.AppendLineBefore(address.Zustellanweisung); }

                    // A space goes before Hausnummer. A slash goes before Stiege only if
                    // Hausnummer is set, and before Tuernummer if either of them is set. E.g.
                    // Strasse "Hauptstraße", Hausnummer "5", Stiege "2", Tuernummer "7" gives
                    // "Hauptstraße 5/2/7".
                    var strasse = address.Strasse;
                    if (address.isSetHausnummer())
                    { strasse += $" {address.Hausnummer}"; }

                    if (address.isSetStiege())
                    {
                        if (address.isSetHausnummer())
                        { strasse += "/"; }

                        strasse += address.Stiege;
                    }

                    if (address.isSetTuernummer())
                    {
                        if (address.isSetHausnummer() || address.isSetStiege())
                        { strasse += "/"; }

                        strasse += address.Tuernummer;
                    }

                    strBldr.AppendLineBefore(strasse);
                    return strBldr.ToString();
                }
            }
            #endregion

            return null;
        }

        /// <summary>
        /// DokDatum is always parsed into the date, while Bemerkung is copied only when present.
        /// </summary>
        public static void ParseMetadaten(FbAnhang anhang, FBMetadaten_ELEM metadaten)
        {
            anhang.Datum = metadaten.DokDatum.ParseXmlDateTimeString();
            if (metadaten.isSetBemerkung())
            { anhang.Bemerkung = metadaten.Bemerkung; }
        }

        public static void ParseArchivreferenz(FbAnhang anhang, FBArchivreferenz_ELEM archiv)
        {
        }

        /// <summary>
        /// Turns one decoded attachment into FbAnhang entries on schriftsatz. A payload adds a
        /// single Standard entry for its main document, or nothing if it has no document. Any other
        /// Attachment always adds an entry. That entry gets a stored file unless it is an archive
        /// reference, and then its optional metadata XML is read.
        /// </summary>
        public static void AddAnhang(FbRueckverkehr schriftsatz, AttachmentBase attachmentBase)
        {
            if (attachmentBase is AttachmentPayload attachmentPayload)
            {
                if (attachmentPayload.HasDocument)
                {
                    // Stored under the fixed name Hauptdokument plus an extension that
                    // GetExtensionFromMimeType derives from the document's MIME type.
                    var documentAttach = LxFileOperator.AddFile(schriftsatz,
                        "Hauptdokument",
                        $"Hauptdokument.{attachmentPayload.Document.MimeType.GetExtensionFromMimeType()}",
                        attachmentPayload.Document.MimeType,
                        null,
                        attachmentPayload.Document.FilePath);
                    var anhang = new FbAnhang();
                    schriftsatz.FbAnhaenge.Add(anhang);
                    anhang.LxFileId = documentAttach.Id;
                    // Standard marks this entry as the main document; entries for ordinary
                    // attachments never set it.
                    anhang.Standard = true;
                }
            }
            else if (attachmentBase is Attachment attachment)
            {
                LxFile attachmentFile = null;
                var anhang = new FbAnhang();
                // The entry is added before any decoding, so it stays in the list even if reading
                // the archive reference or metadata fails.
                schriftsatz.FbAnhaenge.Add(anhang);

                // Archive references are not stored through LxFileOperator. Their FilePath is
                // decoded as archive-reference XML below instead, and LxFileId stays unset.
                if (attachment.Kind != AttachmentKind.ArchiveReference)
                {
                    attachmentFile = LxFileOperator.AddFile(schriftsatz,
                        "Anhang",
                        $"Anhang.{attachment.MimeType.GetExtensionFromMimeType()}",
                        attachment.MimeType,
                        null,
                        attachment.FilePath);
                    anhang.LxFileId = attachmentFile.Id;
                }

                if (attachment.Kind == AttachmentKind.ArchiveReference)
                {
                    // A decode failure here is logged as an error and swallowed, so AddAnhang
                    // still goes on to the metadata.
                    try
                    {
                        var archivOut = new FBArchivreferenz_CC();
                        using (var fs = new FileStream(attachment.FilePath, FileMode.Open, FileAccess.Read))
                        using (XmlTextReader reader = new XmlTextReader(fs))
                        {
                            // Clearing XmlResolver stops the reader from resolving external
                            // entities or DTDs referenced in the file.
                            reader.XmlResolver = null;
                            archivOut.decodeDocument(reader);
                        }
                        Garnodex.ERV.Firmenbuch.ErvApp.V9.Parsers.CommonMethods.ParseArchivreferenz(anhang, archivOut.FBArchivreferenz);
                    }
                    catch (Exception ex)
                    { _Logger?.LogError(ex.ToString()); }
                }

                // Metadata failures are only logged as warnings; the entry keeps any stored file
                // but gets no date or remark.
                try
                {
                    // Metadaten einlesen und im Anhang speichern
                    if (attachment.HasMetaData)
                    {
                        var md = new FBMetadaten_CC();
                        using (var fs = new FileStream(attachment.MetaData.FilePath, FileMode.Open, FileAccess.Read))
                        using (XmlTextReader reader = new XmlTextReader(fs))
                        {
                            reader.XmlResolver = null;
                            md.decodeDocument(reader);
                        }
                        Garnodex.ERV.Firmenbuch.ErvApp.V9.Parsers.CommonMethods.ParseMetadaten(anhang, md.FBMetadaten);
                    }
                }
                catch (Exception ex)
                { _Logger?.LogWarning(ex.ToString()); }
            }
        }
    }
}
