/*
 * Shared helpers for the V3 incoming Firmenbuch parsers that copy a decoded delivery document into
 * an FbRueckverkehr model and attach its files. A parser first calls ParseZustellstueckdaten,
 * which fills the Aktenzeichen, Antrag, court, Empfaenger, Fertigung and Verfahrensschritt fields.
 * It passes the court block to ParseGerichtsdatenTyp and the message ids to
 * ParseEingabeMessageIds. The parser then calls AddAnhang once for the payload and once per
 * attachment. Each such call may register a file through LxFileOperator and appends at most one
 * FbAnhang, filled from optional archive and metadata XML files. No state is kept here; all
 * results go into the schriftsatz passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.ErvAttachments;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Base;
using Garnodex.Helpers;
using Garnodex.ERV.Firmenbuch;
using Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbMetadaten;
using Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang;
using Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbArchivreferenz;
using System.IO;


namespace Garnodex.ERV.Firmenbuch.ErvApp.V3.Parsers
{
    public static class CommonMethods
    {
        /// <summary>
        /// Joins Dienststelle, Geschaeftsabteilung, Gattung, Aktenzahl, Jahr and Pruefzeichen with
        /// spaces, using a slash only between Aktenzahl and Jahr. For example, the parts A, B, C,
        /// 12, 20 and x give "A B C 12/20 x". A null part is rendered as an empty string, which
        /// leaves two adjacent spaces.
        /// </summary>
        public static String AktenzeichenToString(AktenzeichenTyp aktenzeichen)
        {
            return string.Format("{0} {1} {2} {3}/{4} {5}", aktenzeichen.Dienststelle, aktenzeichen.Geschaeftsabteilung, aktenzeichen.Gattung,
            aktenzeichen.Aktenzahl, aktenzeichen.Jahr, aktenzeichen.Pruefzeichen);
        }

        /// <summary>
        /// Copies the court block onto the Gericht* fields and SenderCode. Optional parts are
        /// written only when set, so earlier values on the model survive, while Ort and
        /// Postleitzahl are always assigned.
        /// </summary>
        public static void ParseGerichtsdatenTyp(FbRueckverkehr schriftsatz, GerichtsdatenTyp gerichtsdaten)
        {
            if (gerichtsdaten.isSetBankverbindung())
            {
                if (gerichtsdaten.Bankverbindung.isSetBankleitzahl()) schriftsatz.GerichtBlz = gerichtsdaten.Bankverbindung.Bankleitzahl;
                if (gerichtsdaten.Bankverbindung.isSetBIC()) schriftsatz.GerichtBic = gerichtsdaten.Bankverbindung.BIC;
                if (gerichtsdaten.Bankverbindung.isSetIBAN()) schriftsatz.GerichtIban = gerichtsdaten.Bankverbindung.IBAN;
                if (gerichtsdaten.Bankverbindung.isSetKontonummer()) schriftsatz.GerichtKonto = gerichtsdaten.Bankverbindung.Kontonummer;
            }
            // Multi-line Zeile lists are joined with Environment.NewLine, so lines X and Y become
            // "X", a newline, then "Y". An empty list yields an empty string.
            if (gerichtsdaten.isSetBezeichnung() && gerichtsdaten.Bezeichnung.isSetZeile()) schriftsatz.GerichtBezeichnung = string.Join(Environment.NewLine, gerichtsdaten.Bezeichnung.Zeile);
            if (gerichtsdaten.isSetCode()) schriftsatz.SenderCode = gerichtsdaten.Code;
            if (gerichtsdaten.isSetDVR()) schriftsatz.GerichtDvr = gerichtsdaten.DVR;
            schriftsatz.GerichtOrt = gerichtsdaten.Ort;
            schriftsatz.GerichtPlz = gerichtsdaten.Postleitzahl;
            if (gerichtsdaten.isSetStrasse() && gerichtsdaten.Strasse.isSetZeile()) schriftsatz.GerichtStrasseNummer = string.Join(Environment.NewLine, gerichtsdaten.Strasse.Zeile);
        }

        /// <summary>
        /// Adds one MessageId per string, in input order. Duplicates are kept, an empty list adds
        /// nothing, and entries already in EingabeMessageIds stay in place.
        /// </summary>
        public static void ParseEingabeMessageIds(FbRueckverkehr schriftsatz, IList<string> eingabeMessageIds)
        {
            foreach (string messageId in eingabeMessageIds)
            {
                MessageId eingabeMessageId = new MessageId();
                schriftsatz.EingabeMessageIds.Add(eingabeMessageId);
                eingabeMessageId.MsgId = messageId;
            }
        }

        /// <summary>
        /// Fields guarded by isSet are written only when the element is present. DokId and, inside
        /// their blocks, Antragscode, Geschaeftsfallbezeichnung, Ort, Postleitzahl,
        /// Unterfertigender, UnterfertigenderRolle and both Fertigung dates are always assigned.
        /// </summary>
        public static void ParseZustellstueckdaten(FbRueckverkehr schriftsatz, Zustellstueckdaten zustellung)
        {
            if (zustellung.isSetAktenzeichen()) schriftsatz.Aktenzeichen = AktenzeichenToString(zustellung.Aktenzeichen);

            if (zustellung.isSetAntragsdaten())
            {
                schriftsatz.AntragCode = zustellung.Antragsdaten.Antragscode;
                if (zustellung.Antragsdaten.isSetBezug()) schriftsatz.AntragBezug = zustellung.Antragsdaten.Bezug;
                // Dates arrive as XML date strings and are converted with ParseXmlDateTimeString
                // before they are stored.
                if (zustellung.Antragsdaten.isSetEingelangtAm()) schriftsatz.AntragEingelangt = zustellung.Antragsdaten.EingelangtAm.ParseXmlDateTimeString();
                schriftsatz.AntragBezeichnung = zustellung.Antragsdaten.Geschaeftsfallbezeichnung;
                if (zustellung.Antragsdaten.isSetZeichen()) schriftsatz.AntragZeichen = zustellung.Antragsdaten.Zeichen;
            }

            // Dienststellendaten goes through ParseGerichtsdatenTyp, which also sets SenderCode
            // from the court Code.
            if (zustellung.isSetDienststellendaten()) ParseGerichtsdatenTyp(schriftsatz, zustellung.Dienststellendaten);
            schriftsatz.DocId = zustellung.DokId;
            if (zustellung.isSetEingabeMessageId()) ParseEingabeMessageIds(schriftsatz, zustellung.EingabeMessageId);

            if (zustellung.isSetEmpfaenger())
            {
                if (zustellung.Empfaenger.isSetBezeichnung() && zustellung.Empfaenger.Bezeichnung.isSetZeile()) schriftsatz.EmpfaengerName = string.Join(Environment.NewLine, zustellung.Empfaenger.Bezeichnung.Zeile);
                if (zustellung.Empfaenger.isSetDVR()) schriftsatz.EmpfaengerDvr = zustellung.Empfaenger.DVR;
                schriftsatz.EmpfaengerOrt = zustellung.Empfaenger.Ort;
                schriftsatz.EmpfaengerPlz = zustellung.Empfaenger.Postleitzahl;
                if (zustellung.Empfaenger.isSetStrasse() && zustellung.Empfaenger.Strasse.isSetZeile()) schriftsatz.EmpfaengerStrasseNummer = string.Join(Environment.NewLine, zustellung.Empfaenger.Strasse.Zeile);
            }

            if (zustellung.isSetFertigung())
            {
                if (zustellung.Fertigung.isSetGerichtsabteilung()) schriftsatz.FertigungAbteilung = (int) zustellung.Fertigung.Gerichtsabteilung;
                schriftsatz.FertigungUnterfertigender = zustellung.Fertigung.Unterfertigender;
                schriftsatz.FertigungRolle = zustellung.Fertigung.UnterfertigenderRolle;
                schriftsatz.Verfuegungsdatum = zustellung.Fertigung.Verfuegungsdatum.ParseXmlDateTimeString();
                schriftsatz.Vollzugsdatum = zustellung.Fertigung.Vollzugsdatum.ParseXmlDateTimeString();
            }

            if (zustellung.isSetFirmenbuchnummer()) schriftsatz.FbNummer = zustellung.Firmenbuchnummer.FNR + zustellung.Firmenbuchnummer.Pruefzeichen;
            if (zustellung.isSetFirmenbuchsache() && zustellung.Firmenbuchsache.isSetFirmenwortlaut() && zustellung.Firmenbuchsache.Firmenwortlaut.isSetZeile()) schriftsatz.Firmenwortlaut = string.Join(Environment.NewLine, zustellung.Firmenbuchsache.Firmenwortlaut.Zeile);
            if (zustellung.isSetOrdnungsnummer()) schriftsatz.Ordnungsnummer = (ulong) zustellung.Ordnungsnummer;

            if (zustellung.isSetVerfahrensschritt())
            {
                schriftsatz.VsBezeichnung = zustellung.Verfahrensschritt.VSBezeichnung;
                schriftsatz.VsCode = zustellung.Verfahrensschritt.VSCode;
            }
        }

        /// <summary>
        /// Datum is always overwritten from DokDatum. Bemerkung is set only when present, so an
        /// absent one keeps any earlier value.
        /// </summary>
        public static void ParseMetadaten(FbAnhang anhang, FBMetadaten_ELEM metadaten)
        {
            anhang.Datum = metadaten.DokDatum.ParseXmlDateTimeString();
            if (metadaten.isSetBemerkung())
            {
                anhang.Bemerkung = metadaten.Bemerkung;
            }
        }

        public static void ParseArchivreferenz(FbAnhang anhang, FBArchivreferenz_ELEM archiv)
        {
        }

        /// <summary>
        /// Handles one payload or attachment. The AttachmentPayload check comes first and a plain
        /// Attachment second; any other AttachmentBase adds nothing.
        /// </summary>
        public static void AddAnhang(FbRueckverkehr schriftsatz, AttachmentBase attachmentBase)
        {
            if (attachmentBase is AttachmentPayload)
            {
                AttachmentPayload payload = attachmentBase as AttachmentPayload;
                // A payload without a document adds neither a file nor an FbAnhang.
                if (payload.HasDocument)
                {
                    // The main document is stored under the name Hauptdokument, with the extension
                    // GetExtensionFromMimeType derives from its MIME type, and its FbAnhang is
                    // flagged Standard.
                    LxFile file = LxFileOperator.AddFile(schriftsatz, "Hauptdokument", "Hauptdokument." + payload.Document.MimeType.GetExtensionFromMimeType(), payload.Document.MimeType, null, payload.Document.FilePath, false, false);
                    FbAnhang anhang = new FbAnhang();
                    schriftsatz.FbAnhaenge.Add(anhang);
                    anhang.LxFileId = file.Id;
                    anhang.Standard = true;
                }
            }
            else if (attachmentBase is Attachment)
            {
                Attachment attachment = attachmentBase as Attachment;
                LxFile file = null;
                FbAnhang anhang = new FbAnhang();
                // The FbAnhang is added to FbAnhaenge before any file is read, so it stays in the
                // list even when reading the archive or metadata file throws.
                schriftsatz.FbAnhaenge.Add(anhang);

                // Every kind except Archive is registered as an LxFile named Anhang. An Archive
                // attachment gets no LxFile and no LxFileId; it is decoded as an FBArchivreferenz
                // document instead.
                if (attachment.Kind != AttachmentKind.Archive)
                {
                    file = LxFileOperator.AddFile(schriftsatz, "Anhang", "Anhang." + attachment.MimeType.GetExtensionFromMimeType(), attachment.MimeType, null, attachment.FilePath, false, false);
                    anhang.LxFileId = file.Id;
                }
                else if (attachment.Kind == AttachmentKind.Archive)
                {
                    try
                    {
                        // Hier kann ER! entstehen
                        FBArchivreferenz_CC archivCc = new FBArchivreferenz_CC();
                        using (FileStream fs = new FileStream(attachment.FilePath, FileMode.Open, FileAccess.Read))
                        {
                            using (XmlTextReader xmlReader = new XmlTextReader(fs))
                            {
                                // Setting XmlResolver to null stops the reader from resolving
                                // external DTDs or entities the file refers to. The same setting
                                // is used for every document read in these parsers.
                                xmlReader.XmlResolver = null;
                                archivCc.decodeDocument(xmlReader);
                            }
                        }
                        ParseArchivreferenz(anhang, archivCc.FBArchivreferenz);
                    }
                    catch (Exception)
                    {
                    }
                }

                try
                {
                    // Hier kann ER! entstehen
                    if (attachment.HasMetaData)
                    {
                        // Metadata is read for archive and non-archive attachments alike whenever
                        // HasMetaData is true, and it supplies Datum and Bemerkung through
                        // ParseMetadaten.
                        FBMetadaten_CC metaCc = new FBMetadaten_CC();
                        using (FileStream fs = new FileStream(attachment.MetaData.FilePath, FileMode.Open, FileAccess.Read))
                        {
                            using (XmlTextReader xmlReader = new XmlTextReader(fs))
                            {
                                xmlReader.XmlResolver = null;
                                metaCc.decodeDocument(xmlReader);
                            }
                        }
                        ParseMetadaten(anhang, metaCc.FBMetadaten);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
