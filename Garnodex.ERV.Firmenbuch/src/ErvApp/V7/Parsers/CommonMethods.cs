/*
 * Holds shared mapping steps for the V7 Firmenbuch parsers. Each step copies data from decoded XML
 * bindings onto FbRueckverkehr or FbAnhang models. ParseZustellstueckdaten fills the common
 * delivery fields and calls ParseGerichtsdatenTyp and ParseEingabeMessageIds for nested parts.
 * AddAnhang registers payload and attachment files with LxFileOperator and records each one as an
 * FbAnhang. It also decodes archive-reference and metadata XML, and feeds the metadata into
 * ParseMetadaten. The methods only assign or append to the passed entity; nothing is cleared
 * first.
 */
using System;
using System.Collections.Generic;
using Garnodex.Base;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang;
using Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbArchivreferenz;
using Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbMetadaten;
using System.IO;
using System.Xml;


namespace Garnodex.ERV.Firmenbuch.ErvApp.V7.Parsers
{
    public static class CommonMethods
    {
        public static string AktenzeichenToString(AktenzeichenTyp aktenzeichen)
        {
            // Builds the display form of a case number; for example Dienststelle "069",
            // Geschaeftsabteilung "3", Gattung "FN", Aktenzahl "12345", Jahr "21", Pruefzeichen
            // "k" gives "069 3 FN 12345/21 k".
            return string.Format("{0} {1} {2} {3}/{4} {5}", aktenzeichen.Dienststelle, aktenzeichen.Geschaeftsabteilung, aktenzeichen.Gattung, aktenzeichen.Aktenzahl, aktenzeichen.Jahr, aktenzeichen.Pruefzeichen);
        }

        /// <summary>
        /// Copies court bank details, name, code and address onto the entity; bank fields and name
        /// lines are each guarded by their own isSet check.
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

            // Multi-line names are joined with Environment.NewLine, so lines "A" and "B" become
            // "A", a line break, then "B".
            if (gerichtsdaten.isSetBezeichnung() && gerichtsdaten.Bezeichnung.isSetZeile()) schriftsatz.GerichtBezeichnung = string.Join(Environment.NewLine, gerichtsdaten.Bezeichnung.Zeile);
            if (gerichtsdaten.isSetCode()) schriftsatz.SenderCode = gerichtsdaten.Code;

            // The address is read without an isSet check; place, postcode and country are copied
            // directly, and only the street lines are guarded.
            AnschriftTyp anschrift = gerichtsdaten.Anschrift;

            schriftsatz.GerichtOrt = anschrift.Ort;
            schriftsatz.GerichtPlz = anschrift.Postleitzahl;
            schriftsatz.GerichtStaat = anschrift.Staat;

            if (anschrift.isSetStrasse() && anschrift.Strasse.isSetZeile()) schriftsatz.GerichtStrasseNummer = string.Join(Environment.NewLine, anschrift.Strasse.Zeile);
        }

        /// <summary>
        /// Appends one MessageId per string in list order; duplicate ids give duplicate entries,
        /// and earlier entries on the entity are kept.
        /// </summary>
        public static void ParseEingabeMessageIds(FbRueckverkehr schriftsatz, IList<string> eingabeMessageIds)
        {
            foreach (string eingabeMessageId in eingabeMessageIds)
            {
                MessageId newEingabeMessageId = new MessageId();
                schriftsatz.EingabeMessageIds.Add(newEingabeMessageId);
                newEingabeMessageId.MsgId = eingabeMessageId;
            }
        }

        /// <summary>
        /// Fills the delivery fields shared by the Beschluss and Zahlung parsers. Optional elements
        /// are guarded by isSet. Inside a present parent, AntragCode, Geschaeftsfallbezeichnung,
        /// DokId, recipient place, postcode and country, and the Fertigung signer, role and both
        /// dates are copied without their own check.
        /// </summary>
        public static void ParseZustellstueckdaten(FbRueckverkehr schriftsatz, Zustellstueckdaten zustellung)
        {
            if (zustellung.isSetAktenzeichen())
                schriftsatz.Aktenzeichen = CommonMethods.AktenzeichenToString(zustellung.Aktenzeichen);

            if (zustellung.isSetAntragsdaten())
            {
                schriftsatz.AntragCode = zustellung.Antragsdaten.Antragscode;
                if (zustellung.Antragsdaten.isSetBezug())
                    schriftsatz.AntragBezug = zustellung.Antragsdaten.Bezug;

                if (zustellung.Antragsdaten.isSetEingelangtAm())
                    schriftsatz.AntragEingelangt = zustellung.Antragsdaten.EingelangtAm.ParseXmlDateTimeString();

                schriftsatz.AntragBezeichnung = zustellung.Antragsdaten.Geschaeftsfallbezeichnung;

                if (zustellung.Antragsdaten.isSetZeichen())
                    schriftsatz.AntragZeichen = zustellung.Antragsdaten.Zeichen;
            }

            if (zustellung.isSetDienststellendaten())
                ParseGerichtsdatenTyp(schriftsatz, zustellung.Dienststellendaten);

            // DokId is copied without an isSet check.
            schriftsatz.DocId = zustellung.DokId;

            if (zustellung.isSetEingabeMessageId())
                ParseEingabeMessageIds(schriftsatz, zustellung.EingabeMessageId);

            if (zustellung.isSetEmpfaenger())
            {
                if (zustellung.Empfaenger.isSetBezeichnung() && zustellung.Empfaenger.Bezeichnung.isSetZeile())
                    schriftsatz.EmpfaengerName = string.Join(Environment.NewLine, zustellung.Empfaenger.Bezeichnung.Zeile);

                AnschriftTyp empfaengerAnschrift = zustellung.Empfaenger.Anschrift;
                schriftsatz.EmpfaengerOrt = empfaengerAnschrift.Ort;
                schriftsatz.EmpfaengerPlz = empfaengerAnschrift.Postleitzahl;
                schriftsatz.EmpfaengerStaat = empfaengerAnschrift.Staat;

                if (empfaengerAnschrift.isSetStrasse() && empfaengerAnschrift.Strasse.isSetZeile())
                    schriftsatz.EmpfaengerStrasseNummer = string.Join(Environment.NewLine, empfaengerAnschrift.Strasse.Zeile);
            }

            if (zustellung.isSetFertigung())
            {
                if (zustellung.Fertigung.isSetGerichtsabteilung())
                    schriftsatz.FertigungAbteilung = (int)zustellung.Fertigung.Gerichtsabteilung;

                schriftsatz.FertigungUnterfertigender = zustellung.Fertigung.Unterfertigender;
                schriftsatz.FertigungRolle = zustellung.Fertigung.UnterfertigenderRolle;

                // Both dates are converted without an isSet check on either element.
                schriftsatz.Verfuegungsdatum = zustellung.Fertigung.Verfuegungsdatum.ParseXmlDateTimeString();
                schriftsatz.Vollzugsdatum = zustellung.Fertigung.Vollzugsdatum.ParseXmlDateTimeString();

            }
            if (zustellung.isSetFirmenbuchnummer())
                schriftsatz.FbNummer = zustellung.Firmenbuchnummer.FNR + zustellung.Firmenbuchnummer.Pruefzeichen;

            if (zustellung.isSetFirmenbuchsache() && zustellung.Firmenbuchsache.isSetFirmenwortlaut() && zustellung.Firmenbuchsache.Firmenwortlaut.isSetZeile())
            {
                schriftsatz.Firmenwortlaut = string.Join(Environment.NewLine, zustellung.Firmenbuchsache.Firmenwortlaut.Zeile);
            }

            if (zustellung.isSetOrdnungsnummer())
                schriftsatz.Ordnungsnummer = (ulong)zustellung.Ordnungsnummer;

            if (zustellung.isSetVerfahrensschritt())
            {
                schriftsatz.VsBezeichnung = zustellung.Verfahrensschritt.VSBezeichnung;
                schriftsatz.VsCode = zustellung.Verfahrensschritt.VSCode;
            }

        }

        /// <summary>
        /// The document date is always converted; the remark is copied only when set.
        /// </summary>
        public static void ParseMetadaten(FbAnhang anhang, FBMetadaten_ELEM metadaten)
        {
            anhang.Datum = metadaten.DokDatum.ParseXmlDateTimeString();

            if (metadaten.isSetBemerkung()) anhang.Bemerkung = metadaten.Bemerkung;
        }

        public static void ParseArchivreferenz(FbAnhang anhang, FBArchivreferenz_ELEM archiv)
        {            
        }

        /// <summary>
        /// Records one attachment on the entity. A payload adds an entry only when it carries a
        /// document, saved as "Hauptdokument.&lt;extension&gt;" and flagged Standard. A plain
        /// Attachment always adds an entry; non-Meta kinds get an "Anhang.&lt;extension&gt;" file,
        /// and the Meta kind is decoded as an archive reference. Any metadata file is then decoded
        /// into the same entry.
        /// </summary>
        public static void AddAnhang(FbRueckverkehr schriftsatz, AttachmentBase attachmentBase)
        {
            if (attachmentBase is AttachmentPayload)
            {
                AttachmentPayload payload = attachmentBase as AttachmentPayload;
                if (payload.HasDocument)
                {
                    // The extension comes from the document's MIME type, and the file is linked to
                    // the entity by the returned LxFile id.
                    LxFile file = LxFileOperator.AddFile(schriftsatz, "Hauptdokument", "Hauptdokument." + MimeTypesAndExtensions.GetExtensionFromMimeType(payload.Document.MimeType), payload.Document.MimeType, null, payload.Document.FilePath);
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
                // The entry is added before any file is registered, so a Meta attachment still
                // yields an entry without an LxFileId.
                schriftsatz.FbAnhaenge.Add(anhang);

                if (attachment.Kind != AttachmentKind.Meta)
                {
                    file = LxFileOperator.AddFile(schriftsatz, "Anhang", "Anhang." + MimeTypesAndExtensions.GetExtensionFromMimeType(attachment.MimeType), attachment.MimeType, null, attachment.FilePath);
                    anhang.LxFileId = file.Id;
                }
                else if (attachment.Kind == AttachmentKind.Meta)
                {
                    // Any exception while opening or decoding the archive-reference file is caught
                    // and discarded, and the entry stays in the list.
                    try
                    {
                        FBArchivreferenz_CC archivreferenz = new FBArchivreferenz_CC();
                        using (FileStream stream = new FileStream(attachment.FilePath, FileMode.Open, FileAccess.Read))
                        using (XmlTextReader reader = new XmlTextReader(stream))
                        {
                            reader.XmlResolver = null;
                            archivreferenz.decodeDocument(reader);
                        }

                        ParseArchivreferenz(anhang, archivreferenz.FBArchivreferenz);
                    }
                    catch (Exception)
                    {
                    }
                }

                // Metadata read failures are caught the same way, leaving the entry with whatever
                // Datum and Bemerkung were set before the exception.
                try
                {
                    if (attachment.HasMetaData)
                    {
                        FBMetadaten_CC metadaten = new FBMetadaten_CC();
                        using (FileStream stream = new FileStream(attachment.MetaData.FilePath, FileMode.Open, FileAccess.Read))
                        using (XmlTextReader reader = new XmlTextReader(stream))
                        {
                            reader.XmlResolver = null;
                            metadaten.decodeDocument(reader);
                        }

                        ParseMetadaten(anhang, metadaten.FBMetadaten);
                    }
                }
                catch (Exception)
                {
                }

            }
        }
    }
}
