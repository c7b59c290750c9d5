/*
 * Shared mapping helpers for the V2 Firmenbuch incoming parsers: they copy fields from decoded
 * Ausgang schema objects onto an FbRueckverkehr model and register the payload and attachments as
 * files. ParseZustellstueckdaten is the entry point for the common delivery data and calls
 * ParseGerichtsdatenTyp and ParseEingabeMessageIds. AddAnhang is called once for the payload and
 * once per attachment, and decodes XML attachments and metadata files itself. Optional schema
 * elements are guarded by their isSet checks, so an absent value leaves the model property
 * untouched, while required ones are copied directly.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbArchivreferenz;
using Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang;
using Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbErgebnis;
using Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbMetadaten;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Garnodex.Base;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V2.Parsers
{
    public static class CommonMethods
    {
        /// <summary>
        /// Formats a file number as space separated parts, with Aktenzahl and Jahr joined by a
        /// slash; e.g. Dienststelle 123, Geschaeftsabteilung 4, Gattung Fr, Aktenzahl 56, Jahr 2021
        /// and Pruefzeichen x give "123 4 Fr 56/2021 x".
        /// </summary>
        public static string AktenzeichenToString(AktenzeichenTyp aktenzeichen)
        {
            return $"{aktenzeichen.Dienststelle} {aktenzeichen.Geschaeftsabteilung} {aktenzeichen.Gattung} {aktenzeichen.Aktenzahl}/{aktenzeichen.Jahr} {aktenzeichen.Pruefzeichen}";
        }

        /// <summary>
        /// Copies court data onto the schriftsatz; bank fields are set only when the Bankverbindung
        /// element and each individual field are present.
        /// </summary>
        public static void ParseGerichtsdatenTyp(FbRueckverkehr schriftsatz, GerichtsdatenTyp gerichtsdaten)
        {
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

            // Multi-line elements are stored as one string with the Zeile entries joined by
            // Environment.NewLine; the Zeile check skips the join when no lines were sent.
            if (gerichtsdaten.isSetBezeichnung() && gerichtsdaten.Bezeichnung.isSetZeile())
            {
                schriftsatz.GerichtBezeichnung = String.Join(Environment.NewLine, gerichtsdaten.Bezeichnung.Zeile);
            }

            if (gerichtsdaten.isSetCode())
            {
                // The court code is stored as SenderCode, not in one of the Gericht properties.
                schriftsatz.SenderCode = gerichtsdaten.Code;
            }

            if (gerichtsdaten.isSetDVR())
            {
                schriftsatz.GerichtDvr = gerichtsdaten.DVR;
            }

            // Ort and Postleitzahl are copied without an isSet check, so they always overwrite
            // earlier values.
            schriftsatz.GerichtOrt = gerichtsdaten.Ort;
            schriftsatz.GerichtPlz = gerichtsdaten.Postleitzahl;

            if (gerichtsdaten.isSetStrasse() && gerichtsdaten.Strasse.isSetZeile())
            {
                schriftsatz.GerichtStrasseNummer = String.Join(Environment.NewLine, gerichtsdaten.Strasse.Zeile);
            }
        }

        /// <summary>
        /// Appends one MessageId per input id in input order; existing entries in EingabeMessageIds
        /// are kept, so calling twice duplicates them.
        /// </summary>
        public static void ParseEingabeMessageIds(FbRueckverkehr schriftsatz, IList<string> eingabeMessageIds)
        {
            foreach (var eingabeMessageId in eingabeMessageIds)
            {
                var messageId = new MessageId();
                schriftsatz.EingabeMessageIds.Add(messageId);
                messageId.MsgId = eingabeMessageId;
            }
        }

        /// <summary>
        /// Maps the delivery data shared by the outgoing document types; the typed parsers pass
        /// their own decoded element, e.g. FBZahlung, as the Zustellstueckdaten argument.
        /// </summary>
        public static void ParseZustellstueckdaten(FbRueckverkehr schriftsatz, Zustellstueckdaten zustellung)
        {
            if (zustellung.isSetAktenzeichen())
            {
                schriftsatz.Aktenzeichen = AktenzeichenToString(zustellung.Aktenzeichen);
            }

            if (zustellung.isSetAntragsdaten())
            {
                schriftsatz.AntragCode = zustellung.Antragsdaten.Antragscode;

                if (zustellung.Antragsdaten.isSetBezug())
                {
                    schriftsatz.AntragBezug = zustellung.Antragsdaten.Bezug;
                }

                if (zustellung.Antragsdaten.isSetEingelangtAm())
                {
                    // Date strings are converted with ParseXmlDateTimeString; EingelangtAm is
                    // optional, while Verfuegungsdatum and Vollzugsdatum below are converted
                    // whenever Fertigung is present.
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
                ParseGerichtsdatenTyp(schriftsatz, zustellung.Dienststellendaten);
            }

            // DokId is copied unconditionally as the document id.
            schriftsatz.DocId = zustellung.DokId;

            if (zustellung.isSetEingabeMessageId())
            {
                ParseEingabeMessageIds(schriftsatz, zustellung.EingabeMessageId);
            }

            if (zustellung.isSetEmpfaenger())
            {
                if (zustellung.Empfaenger.isSetBezeichnung() && zustellung.Empfaenger.Bezeichnung.isSetZeile())
                {
                    schriftsatz.EmpfaengerName = String.Join(Environment.NewLine, zustellung.Empfaenger.Bezeichnung.Zeile);
                }

                if (zustellung.Empfaenger.isSetDVR())
                {
                    schriftsatz.EmpfaengerDvr = zustellung.Empfaenger.DVR;
                }

                schriftsatz.EmpfaengerOrt = zustellung.Empfaenger.Ort;
                schriftsatz.EmpfaengerPlz = zustellung.Empfaenger.Postleitzahl;

                if (zustellung.Empfaenger.isSetStrasse() && zustellung.Empfaenger.Strasse.isSetZeile())
                {
                    schriftsatz.EmpfaengerStrasseNummer = String.Join(Environment.NewLine, zustellung.Empfaenger.Strasse.Zeile);
                }
            }

            if (zustellung.isSetFertigung())
            {
                if (zustellung.Fertigung.isSetGerichtsabteilung())
                {
                    schriftsatz.FertigungAbteilung = (int?)zustellung.Fertigung.Gerichtsabteilung;
                }

                schriftsatz.FertigungUnterfertigender = zustellung.Fertigung.Unterfertigender;
                schriftsatz.FertigungRolle = zustellung.Fertigung.UnterfertigenderRolle;
                schriftsatz.Verfuegungsdatum = zustellung.Fertigung.Verfuegungsdatum.ParseXmlDateTimeString();
                schriftsatz.Vollzugsdatum = zustellung.Fertigung.Vollzugsdatum.ParseXmlDateTimeString();
            }

            if (zustellung.isSetFirmenbuchnummer())
            {
                // The firm number is the FNR followed directly by its Pruefzeichen with no
                // separator, e.g. 12345 and a give 12345a.
                schriftsatz.FbNummer = zustellung.Firmenbuchnummer.FNR + zustellung.Firmenbuchnummer.Pruefzeichen;
            }

            if (zustellung.isSetFirmenbuchsache() && zustellung.Firmenbuchsache.isSetFirmenwortlaut() && zustellung.Firmenbuchsache.Firmenwortlaut.isSetZeile())
            {
                schriftsatz.Firmenwortlaut = String.Join(Environment.NewLine, zustellung.Firmenbuchsache.Firmenwortlaut.Zeile);
            }

            if (zustellung.isSetOrdnungsnummer())
            {
                schriftsatz.Ordnungsnummer = (ulong?)zustellung.Ordnungsnummer;
            }

            if (zustellung.isSetVerfahrensschritt())
            {
                schriftsatz.VsBezeichnung = zustellung.Verfahrensschritt.VSBezeichnung;
                schriftsatz.VsCode = zustellung.Verfahrensschritt.VSCode;
            }
        }

        /// <summary>
        /// Copies the document date, which is always converted, and the optional remark from
        /// decoded metadata onto an attachment entry.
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
        /// Registers one incoming part as a file of the schriftsatz and adds an FbAnhang for it. A
        /// payload creates an entry only when it carries a document, and that entry is marked
        /// Standard as the main document; any other Attachment always creates an entry. Objects of
        /// neither type are ignored.
        /// </summary>
        public static void AddAnhang(FbRueckverkehr schriftsatz, AttachmentBase attachmentBase)
        {
            if (attachmentBase is AttachmentPayload)
            {
                var attachmentPayload = attachmentBase as AttachmentPayload;

                if (attachmentPayload.HasDocument)
                {
                    // The stored file name is the fixed base name plus the extension derived from
                    // the MIME type; the LxFile returned by AddFile supplies the Id that links the
                    // FbAnhang to the file.
                    var file = LxFileOperator.AddFile(schriftsatz, "Hauptdokument", "Hauptdokument." + MimeTypesAndExtensions.GetExtensionFromMimeType(attachmentPayload.Document.MimeType), attachmentPayload.Document.MimeType, null, attachmentPayload.Document.FilePath);

                    var fbAnhangProp = new FbAnhang();
                    schriftsatz.FbAnhaenge.Add(fbAnhangProp);
                    fbAnhangProp.LxFileId = file.Id;
                    fbAnhangProp.Standard = true;
                }
            }
            else if (attachmentBase is Attachment)
            {
                var attachment = attachmentBase as Attachment;

                LxFile attachmentFile = null;

                // The entry is added before any file or decoding work, so it stays in FbAnhaenge
                // even when decoding below throws.
                var fbAnhangProp = new FbAnhang();
                schriftsatz.FbAnhaenge.Add(fbAnhangProp);

                // Non-XML attachments are stored as files; XML attachments are not stored but
                // decoded as an archive reference, so their entry keeps no LxFileId.
                if (attachment.Kind != AttachmentKind.Xml)
                {
                    attachmentFile = LxFileOperator.AddFile(schriftsatz, "Anhang", "Anhang." + MimeTypesAndExtensions.GetExtensionFromMimeType(attachment.MimeType), attachment.MimeType, null, attachment.FilePath);
                    fbAnhangProp.LxFileId = attachmentFile.Id;
                }
                else if (attachment.Kind == AttachmentKind.Xml)
                {
                    // Any exception while opening or decoding the archive reference is caught and
                    // ignored, leaving the entry without archive data.
                    try
                    {
                        //archivrefernzparsing
                        var archivreferenzListResponse = new FBArchivreferenz_CC();

                        using (var fileStream = new FileStream(attachment.FilePath, FileMode.Open, FileAccess.Read))
                        {
                            // XmlResolver is set to null so the reader resolves no external
                            // resources while decoding.
                            using (var xmlReader = new XmlTextReader(fileStream) { XmlResolver = null })
                            {
                                archivreferenzListResponse.decodeDocument(xmlReader);
                            }
                        }

                        ParseArchivreferenz(fbAnhangProp, archivreferenzListResponse.FBArchivreferenz);
                    }
                    catch (System.Exception)
                    {
                    }
                }

                // Metadata is handled for every Attachment with HasMetaData, XML or not, by
                // decoding its separate metadata file; failures here are likewise caught and
                // ignored.
                try
                {
                    //metadatenparsing
                    if (attachment.HasMetaData)
                    {
                        var metadatenListResponse = new FBMetadaten_CC();

                        using (var fileStream = new FileStream(attachment.MetaData.FilePath, FileMode.Open, FileAccess.Read))
                        {
                            using (var xmlReader = new XmlTextReader(fileStream) { XmlResolver = null })
                            {
                                metadatenListResponse.decodeDocument(xmlReader);
                            }
                        }

                        ParseMetadaten(fbAnhangProp, metadatenListResponse.FBMetadaten);
                    }
                }
                catch (System.Exception)
                {

                }
            }
        }
    }
}
