/*
 * Turns an incoming FBZahlung message into a Zahlung model. It decodes the payload and maps the
 * shared delivery data through CommonMethods.ParseZustellstueckdaten. It then adds the
 * payment-specific Verzeichniszahl, Einziehung and Kosten data. Finally it registers the payload
 * and attachments with CommonMethods.AddAnhang.
 */
namespace Garnodex.ERV.Firmenbuch.ErvApp.V4.Parsers
{
    using System.IO;

    using Garnodex.ERV.ErvAttachments;
    using Garnodex.ERV.Firmenbuch.Models;
    using Garnodex.ERV.Models;
    using Garnodex.ERV.Parsers;
    using Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang;
    using System.Xml;

    /// <summary>
    /// FBZahlung parser.
    /// </summary>
    public class ZahlungParser : IErvIncomingParser
    {
        /// <summary>
        /// The parser info passed in at construction, exposed through Info.
        /// </summary>
        private IErvParserInfo _Info;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZahlungParser"/> class.
        /// </summary>
        /// <param name="info">Info object.</param>
        public ZahlungParser(IErvParserInfo info)
        {
            _Info = info;
        }

        /// <summary>
        /// Parse message data.
        /// </summary>
        /// <param name="data">Message data as used by ErvAttachments.</param>
        public Schriftsatz Parse(MessageData data)
        {
            var fbZahlungCc = new FBZahlung_CC();
            using (var fileStream = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            {
                // XmlResolver is null, so external DTDs or entities referenced by the payload are
                // not resolved.
                using (var xmlReader = new XmlTextReader(fileStream) { XmlResolver = null })
                {
                    fbZahlungCc.decodeDocument(xmlReader);
                }
            }

            var zahlung = new Zahlung();

            var fbZahlung = fbZahlungCc.FBZahlung;
            CommonMethods.ParseZustellstueckdaten(zahlung, fbZahlung);

            // VZZahl and VZJahr are each copied only when set, and VZZahl is cast to int for the
            // model.
            if (fbZahlung.Verzeichniszahl.isSetVZZahl())
            {
                zahlung.VzZahl = (int)fbZahlung.Verzeichniszahl.VZZahl;
            }

            if (fbZahlung.Verzeichniszahl.isSetVZJahr())
            {
                zahlung.VzJahr = fbZahlung.Verzeichniszahl.VZJahr;
            }

            if (fbZahlung.isSetEinziehung())
            {
                var einziehung = fbZahlung.Einziehung;

                // The Einziehung bank fields follow the same per-field isSet pattern as the court
                // bank data, so unset fields keep their previous values.
                if (einziehung.isSetBankverbindung())
                {
                    var bankverbindung = einziehung.Bankverbindung;
                    if (bankverbindung.isSetBankleitzahl())
                    {
                        zahlung.EinziehungBlz = bankverbindung.Bankleitzahl;
                    }
                    if (bankverbindung.isSetBIC())
                    {
                        zahlung.EinziehungBic = bankverbindung.BIC;
                    }
                    if (bankverbindung.isSetIBAN())
                    {
                        zahlung.EinziehungIban = bankverbindung.IBAN;
                    }
                    if (bankverbindung.isSetKontonummer())
                    {
                        zahlung.EinziehungKonto = bankverbindung.Kontonummer;
                    }
                }

                // Betrag and EinschreiterCode are copied whenever Einziehung is set. Waehrung is
                // optional and is stored as the text returned by its toString call.
                zahlung.EinziehungBetrag = einziehung.Betrag;
                zahlung.EinziehungEinschreitercode = einziehung.EinschreiterCode;
                if (einziehung.isSetWaehrung())
                {
                    zahlung.EinziehungWaehrung = einziehung.Waehrung.toString();
                }
            }

            if (fbZahlung.isSetKosten())
            {
                // Each Kosten element becomes one Kosten entry, appended in document order; for
                // two elements, zahlung.Kosten grows by two. Betrag is always copied, while
                // Gebuehrentext and Waehrung are copied only when set.
                foreach (var item in fbZahlung.Kosten)
                {
                    var kosten = new Kosten();
                    zahlung.Kosten.Add(kosten);

                    kosten.Betrag = item.Betrag;
                    if (item.isSetGebuehrentext())
                    {
                        kosten.Gebuehrentext = item.Gebuehrentext;
                    }
                    if (item.isSetWaehrung())
                    {
                        kosten.Waehrung = item.Waehrung.toString();
                    }
                }
            }

            // The payload comes first, then each attachment in order. A null Attachments
            // collection adds nothing beyond the payload.
            CommonMethods.AddAnhang(zahlung, data.Payload);
            if (data.Attachments != null)
            {
                foreach (var attachment in data.Attachments)
                {
                    CommonMethods.AddAnhang(zahlung, attachment);
                }
            }

            return zahlung;
        }

        /// <summary>
        /// Gets info.
        /// </summary>
        public IErvParserInfo Info => _Info;
    }
}
