/*
 * Copies values from decoded court XML objects into FbRueckverkehr models and their FbAnhang
 * entries, and the V5 incoming parsers share these helpers. ParseZustellstueckdaten fills the
 * message header and calls AktenzeichenToString, ParseGerichtsdatenTyp and ParseEingabeMessageIds
 * for the nested parts. After it, the parsers call AddAnhang once for the payload and once per
 * attachment. That call registers files on the model and decodes metadata XML side files. Optional
 * elements are guarded by isSet checks, so an absent element leaves the model's current value as
 * it is. Elements without a check are copied directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MimeTypesAndExtensions = Garnodex.Helpers.MimeTypesAndExtensions;
using Garnodex.Base;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.ErvAttachments;
using Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang;
using Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbMetadaten;
using Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbArchivreferenz;
using System.Xml;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V5.Parsers
{
    public static class CommonMethods
    {
        /// <summary>
        /// Joins the six file-number parts with spaces and puts a slash between Aktenzahl and Jahr.
        /// For example, Dienststelle 100, Geschaeftsabteilung 7, Gattung "Fr", Aktenzahl 1234, Jahr
        /// 21 and Pruefzeichen "s" give "100 7 Fr 1234/21 s". A null part becomes an empty string,
        /// which leaves a double space.
        /// </summary>
        public static string AktenzeichenToString(AktenzeichenTyp aktenzeichen)
        {
            return
                string.Format("{0} {1} {2} {3}/{4} {5}",
                    aktenzeichen.Dienststelle,
                    aktenzeichen.Geschaeftsabteilung,
                    aktenzeichen.Gattung,
                    aktenzeichen.Aktenzahl,
                    aktenzeichen.Jahr,
                    aktenzeichen.Pruefzeichen);
        }

        /// <summary>
        /// Fills the court's bank details, name, sender code and address on the message. Each bank
        /// field is copied only when it is set inside a set Bankverbindung.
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

            // A name spread over several Zeile entries is joined with the platform newline, so the
            // lines "A" and "B" become "A", a newline, then "B". If no Zeile is set,
            // GerichtBezeichnung keeps its earlier value.
            if (gerichtsdaten.isSetBezeichnung() && gerichtsdaten.Bezeichnung.isSetZeile())
            {
                schriftsatz.GerichtBezeichnung =
                    string.Join(Environment.NewLine, gerichtsdaten.Bezeichnung.Zeile);
            }

            if (gerichtsdaten.isSetCode())
            {
                // The court's code is stored as the message's SenderCode, not in a Gericht field.
                schriftsatz.SenderCode =
                    gerichtsdaten.Code;
            }

            // Ort and Postleitzahl have no isSet check and are always overwritten, even with null.
            schriftsatz.GerichtOrt = gerichtsdaten.Ort;
            schriftsatz.GerichtPlz = gerichtsdaten.Postleitzahl;

            if (gerichtsdaten.isSetStrasse() && gerichtsdaten.Strasse.isSetZeile())
            {
                schriftsatz.GerichtStrasseNummer =
                    string.Join(Environment.NewLine, gerichtsdaten.Strasse.Zeile);
            }
        }

        /// <summary>
        /// Appends one MessageId per entry to the existing collection. Duplicates are kept, and an
        /// empty list adds nothing.
        /// </summary>
        public static void ParseEingabeMessageIds(FbRueckverkehr schriftsatz, IList<string> eingabeMessageIds)
        {
            foreach (var eingabeMessageId in eingabeMessageIds)
            {
                var msgId = new MessageId();
                schriftsatz.EingabeMessageIds.Add(msgId);

                msgId.MsgId = eingabeMessageId;
            }
        }

        /// <summary>
        /// Copies the header of a delivered court document into the message. It covers the file
        /// number, the application data, the court, the input message ids, the recipient, the
        /// signing data, the register number and name, the order number and the procedure step.
        /// </summary>
        public static void ParseZustellstueckdaten(FbRueckverkehr schriftsatz, Zustellstueckdaten zustellung)
        {
            if (zustellung.isSetAktenzeichen())
            {
                schriftsatz.Aktenzeichen = AktenzeichenToString(zustellung.Aktenzeichen);
            }

            if (zustellung.isSetAntragsdaten())
            {
                // Inside set Antragsdaten, Antragscode and Geschaeftsfallbezeichnung are copied
                // without a check. Bezug, EingelangtAm and Zeichen are copied only when set.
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
                // Court data is applied only when Dienststellendaten is present, so otherwise the
                // Gericht fields and SenderCode stay untouched.
                ParseGerichtsdatenTyp(schriftsatz, zustellung.Dienststellendaten);
            }

            // DokId is copied unconditionally.
            schriftsatz.DocId = zustellung.DokId;

            if (zustellung.isSetEingabeMessageId())
            {
                ParseEingabeMessageIds(schriftsatz, zustellung.EingabeMessageId);
            }

            if (zustellung.isSetEmpfaenger())
            {
                if (zustellung.Empfaenger.isSetBezeichnung() && zustellung.Empfaenger.Bezeichnung.isSetZeile())
                {
                    schriftsatz.EmpfaengerName =
                        string.Join(Environment.NewLine, zustellung.Empfaenger.Bezeichnung.Zeile);
                }

                // Like the court address, the recipient's Ort and Postleitzahl are copied without
                // an isSet check once Empfaenger is present.
                schriftsatz.EmpfaengerOrt = zustellung.Empfaenger.Ort;
                schriftsatz.EmpfaengerPlz = zustellung.Empfaenger.Postleitzahl;

                if (zustellung.Empfaenger.isSetStrasse() && zustellung.Empfaenger.Strasse.isSetZeile())
                {
                    schriftsatz.EmpfaengerStrasseNummer =
                        string.Join(Environment.NewLine, zustellung.Empfaenger.Strasse.Zeile);
                }
            }

            if (zustellung.isSetFertigung())
            {
                if (zustellung.Fertigung.isSetGerichtsabteilung())
                {
                    // The department is narrowed to int here, and only when it is set.
                    schriftsatz.FertigungAbteilung = (int)zustellung.Fertigung.Gerichtsabteilung;
                }

                schriftsatz.FertigungUnterfertigender = zustellung.Fertigung.Unterfertigender;
                schriftsatz.FertigungRolle = zustellung.Fertigung.UnterfertigenderRolle;
                // Both dates are parsed from their XML strings without an isSet check whenever
                // Fertigung is present.
                schriftsatz.Verfuegungsdatum = zustellung.Fertigung.Verfuegungsdatum.ParseXmlDateTimeString();
                schriftsatz.Vollzugsdatum = zustellung.Fertigung.Vollzugsdatum.ParseXmlDateTimeString();
            }

            if (zustellung.isSetFirmenbuchnummer())
            {
                // The register number is built from FNR followed directly by Pruefzeichen, with no
                // separator.
                schriftsatz.FbNummer = zustellung.Firmenbuchnummer.FNR + zustellung.Firmenbuchnummer.Pruefzeichen;
            }

            if (zustellung.isSetFirmenbuchsache() && zustellung.Firmenbuchsache.isSetFirmenwortlaut() &&
                zustellung.Firmenbuchsache.Firmenwortlaut.isSetZeile())
            {
                schriftsatz.Firmenwortlaut =
                    string.Join(Environment.NewLine, zustellung.Firmenbuchsache.Firmenwortlaut.Zeile);
            }

            if (zustellung.isSetOrdnungsnummer())
            {
                // Ordnungsnummer is cast to ulong for the model field.
                schriftsatz.Ordnungsnummer = (ulong)zustellung.Ordnungsnummer;
            }

            if (zustellung.isSetVerfahrensschritt())
            {
                schriftsatz.VsBezeichnung = zustellung.Verfahrensschritt.VSBezeichnung;
                schriftsatz.VsCode = zustellung.Verfahrensschritt.VSCode;
            }
        }

        /// <summary>
        /// Copies document metadata onto an attachment entry. DokDatum is always parsed, and
        /// Bemerkung is copied only when set.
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
        /// Handles two input shapes. A payload that has a document becomes the file "Hauptdokument"
        /// with an FbAnhang marked Standard. An Attachment always gets an FbAnhang, gets a file
        /// unless its kind is Archiv, and has its archive reference and metadata XML decoded. A
        /// payload without a document, or any other type, adds nothing.
        /// </summary>
        public static void AddAnhang(FbRueckverkehr schriftsatz, AttachmentBase attachmentBase)
        {
            if (attachmentBase is AttachmentPayload)
            {
                var payload = attachmentBase as AttachmentPayload;

                if (payload.HasDocument)
                {
                    var file =
                        schriftsatz.AddFile(
                            "Hauptdokument",
                            "Hauptdokument." + MimeTypesAndExtensions.GetExtensionFromMimeType(payload.Document.MimeType,
                                null),
                            payload.Document.MimeType,
                            documentPath: payload.Document.FilePath);

                    var anhang = new FbAnhang();
                    schriftsatz.FbAnhaenge.Add(anhang);
                    // The entry points to its file only through the file's Id.
                    anhang.LxFileId = file.Id;

                    anhang.Standard = true;

                    return;
                }
            }
            else if (attachmentBase is Attachment)
            {
                var attachment = attachmentBase as Attachment;

                LxFile file = null;

                // The entry is added before any file handling, so archive attachments and
                // attachments whose decoding fails still appear in FbAnhaenge.
                var anhang = new FbAnhang();
                schriftsatz.FbAnhaenge.Add(anhang);

                if (attachment.Kind != AttachmentKind.Archiv)
                {
                    // Every non-archive attachment gets the same display name, "Anhang", with an
                    // extension taken from its MIME type.
                    file =
                        schriftsatz.AddFile(
                            "Anhang",
                            "Anhang." + MimeTypesAndExtensions.GetExtensionFromMimeType(attachment.MimeType, null),
                            attachment.MimeType,
                            documentPath: attachment.FilePath);
                    anhang.LxFileId = file.Id;
                }
                else if (attachment.Kind == AttachmentKind.Archiv)
                {
                    // Any exception from opening or decoding the archive reference file is caught
                    // and dropped. The entry then stays without archive data, and the metadata
                    // step below still runs.
                    try
                    {
                        var archiv = new FBArchivreferenz_CC();
                        using (var fs = new FileStream(attachment.FilePath, FileMode.Open, FileAccess.Read))
                        using (var xr = new XmlTextReader(fs) { XmlResolver = null })
                            archiv.decodeDocument(xr);

                        ParseArchivreferenz(anhang, archiv.FBArchivreferenz);
                    }
                    catch (Exception)
                    {
                    }
                }

                // A separate try block, so a failure in the archive step does not skip the
                // metadata. An exception here leaves the entry without Datum and Bemerkung and
                // lets the caller go on to the next attachment.
                try
                {
                    if (attachment.HasMetaData)
                    {
                        var metadaten = new FBMetadaten_CC();
                        using (var fs = new FileStream(attachment.MetaData.FilePath, FileMode.Open, FileAccess.Read))
                        using (var xr = new XmlTextReader(fs) { XmlResolver = null })
                            metadaten.decodeDocument(xr);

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
