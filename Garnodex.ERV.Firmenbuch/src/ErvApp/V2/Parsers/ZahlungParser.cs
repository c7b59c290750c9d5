/*
 * Turns an incoming Firmenbuch payment document into a Zahlung model. After the payload is decoded
 * and the common delivery data mapped, it adds the directory number, the optional collection order
 * with its bank data, and one Kosten entry per cost item. It then registers the payload and
 * attachments as files in the same way as the other V2 incoming parsers.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.ErvApp.V2.Parsers;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang;
using System.IO;
using System.Xml;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V2.Parsers
{
    public class ZahlungParser : IErvIncomingParser
    {
        private IErvParserInfo _Info;

        public ZahlungParser(IErvParserInfo info)
        {
            _Info = info;
        }

        /// <summary>
        /// Errors from opening or decoding the payload propagate, so no partial model is returned
        /// in that case.
        /// </summary>
        public Schriftsatz Parse(MessageData data)
        {
            var responseListResponse = new FBZahlung_CC();

            using (var fileStream = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            {
                using (var xmlReader = new XmlTextReader(fileStream) { XmlResolver = null })
                {
                    responseListResponse.decodeDocument(xmlReader);
                }
            }

            var schriftsatz = new Zahlung();
            var zahlung = responseListResponse.FBZahlung;
            CommonMethods.ParseZustellstueckdaten(schriftsatz, zahlung);

            // Verzeichniszahl itself is read without an isSet check; only its VZZahl and VZJahr
            // fields are guarded, and VZZahl is cast to a nullable int.
            if (zahlung.Verzeichniszahl.isSetVZZahl())
            {
                schriftsatz.VzZahl = (int?)zahlung.Verzeichniszahl.VZZahl;
            }

            if (zahlung.Verzeichniszahl.isSetVZJahr())
            {
                schriftsatz.VzJahr = zahlung.Verzeichniszahl.VZJahr;
            }

            // Collection data is copied only when an Einziehung is present; the account fields
            // follow the same per-field checks as the court bank data in CommonMethods but go to
            // the Einziehung properties.
            if (zahlung.isSetEinziehung())
            {
                var einziehung = zahlung.Einziehung;

                if (einziehung.isSetBankverbindung())
                {
                    var bankverbindung = einziehung.Bankverbindung;

                    if (bankverbindung.isSetBankleitzahl())
                    {
                        schriftsatz.EinziehungBlz = bankverbindung.Bankleitzahl;
                    }

                    if (bankverbindung.isSetBIC())
                    {
                        schriftsatz.EinziehungBic = bankverbindung.BIC;
                    }

                    if (bankverbindung.isSetIBAN())
                    {
                        schriftsatz.EinziehungIban = bankverbindung.IBAN;
                    }

                    if (bankverbindung.isSetKontonummer())
                    {
                        schriftsatz.EinziehungKonto = bankverbindung.Kontonummer;
                    }
                }

                // Betrag and EinschreiterCode are copied without checks once Einziehung exists.
                schriftsatz.EinziehungBetrag = einziehung.Betrag;
                schriftsatz.EinziehungEinschreitercode = einziehung.EinschreiterCode;

                if (einziehung.isSetWaehrung())
                {
                    // The currency is stored as the text returned by its toString method.
                    schriftsatz.EinziehungWaehrung = einziehung.Waehrung.toString();
                }
            }

            if (zahlung.isSetKosten())
            {
                // Each cost item becomes one Kosten appended to schriftsatz.Kosten in document
                // order, with optional text and currency left unset when absent; e.g. two items
                // with amounts 10 and 20 yield two entries with those amounts.
                foreach (var kostenProp in zahlung.Kosten)
                {
                    var kosten = new Kosten();
                    schriftsatz.Kosten.Add(kosten);

                    kosten.Betrag = kostenProp.Betrag;

                    if (kostenProp.isSetGebuehrentext())
                    {
                        kosten.Gebuehrentext = kostenProp.Gebuehrentext;
                    }

                    if (kostenProp.isSetWaehrung())
                    {
                        kosten.Waehrung = kostenProp.Waehrung.toString();
                    }
                }
            }

            // Payload and attachments are added after all field mapping, payload first, and a null
            // Attachments collection adds nothing more.
            CommonMethods.AddAnhang(schriftsatz, data.Payload);

            if (data.Attachments != null)
            {
                foreach (var attachment in data.Attachments)
                {
                    CommonMethods.AddAnhang(schriftsatz, attachment);
                }
            }

            return schriftsatz;
        }

        public IErvParserInfo Info => _Info;
    }
}
