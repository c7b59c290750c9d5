/*
 * Turns an incoming FBZahlung document into a Zahlung model. After decoding the payload XML and
 * copying the shared delivery fields through CommonMethods, it adds the payment-specific parts:
 * the Verzeichniszahl, an optional Einziehung with bank details, and any Kosten lines. It finally
 * attaches the payload and further attachments as FbAnhang entries.
 */
using System.Xml;
using System.IO;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.ERV.ErvAttachments;
using Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V3.Parsers
{
    public class ZahlungParser : IErvIncomingParser
    {
        private IErvParserInfo _Info;

        public ZahlungParser(IErvParserInfo info)
        {
            _Info = info;
        }

        public Schriftsatz Parse(MessageData data)
        {
            FBZahlung_CC zahlungCc = new FBZahlung_CC();
            using (FileStream fs = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            {
                using (XmlTextReader xmlReader = new XmlTextReader(fs))
                {
                    xmlReader.XmlResolver = null;
                    zahlungCc.decodeDocument(xmlReader);
                }
            }

            Zahlung schriftsatz = new Zahlung();
            ZahlungTyp zahlungTyp = zahlungCc.FBZahlung;
            CommonMethods.ParseZustellstueckdaten(schriftsatz, zahlungTyp);

            // VZZahl and VZJahr are each optional and copied independently, so a Zahlung may carry
            // only one of them.
            if (zahlungTyp.Verzeichniszahl.isSetVZZahl()) schriftsatz.VzZahl = (int) zahlungTyp.Verzeichniszahl.VZZahl;
            if (zahlungTyp.Verzeichniszahl.isSetVZJahr()) schriftsatz.VzJahr = zahlungTyp.Verzeichniszahl.VZJahr;

            if (zahlungTyp.isSetEinziehung())
            {
                EinziehungTyp einziehungTyp = zahlungTyp.Einziehung;
                // Bank fields are copied one by one and any absent one keeps the model's default,
                // so any mix of Bankleitzahl, BIC, IBAN and Kontonummer can arrive.
                if (einziehungTyp.isSetBankverbindung())
                {
                    BankverbindungTyp bankverbindungTyp = einziehungTyp.Bankverbindung;
                    if (bankverbindungTyp.isSetBankleitzahl()) schriftsatz.EinziehungBlz = bankverbindungTyp.Bankleitzahl;
                    if (bankverbindungTyp.isSetBIC()) schriftsatz.EinziehungBic = bankverbindungTyp.BIC;
                    if (bankverbindungTyp.isSetIBAN()) schriftsatz.EinziehungIban = bankverbindungTyp.IBAN;
                    if (bankverbindungTyp.isSetKontonummer()) schriftsatz.EinziehungKonto = bankverbindungTyp.Kontonummer;
                }
                // Betrag and EinschreiterCode are copied whenever Einziehung exists. The currency
                // is optional and stored as the string from toString.
                schriftsatz.EinziehungBetrag = einziehungTyp.Betrag;
                schriftsatz.EinziehungEinschreitercode = einziehungTyp.EinschreiterCode;
                if (einziehungTyp.isSetWaehrung()) schriftsatz.EinziehungWaehrung = einziehungTyp.Waehrung.toString();
            }

            if (zahlungTyp.isSetKosten())
            {
                // Each KostenTyp becomes one Kosten, kept in document order. Two identical lines
                // stay two entries, and Einziehung and Kosten can both be present.
                foreach (KostenTyp kostenTyp in zahlungTyp.Kosten)
                {
                    Kosten kosten = new Kosten();
                    schriftsatz.Kosten.Add(kosten);
                    kosten.Betrag = kostenTyp.Betrag;
                    if (kostenTyp.isSetGebuehrentext()) kosten.Gebuehrentext = kostenTyp.Gebuehrentext;
                    if (kostenTyp.isSetWaehrung()) kosten.Waehrung = kostenTyp.Waehrung.toString();
                }
            }

            // Attachments are added after all payment fields are filled: the payload first, then
            // the rest in list order. A null Attachments list adds nothing.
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

        public IErvParserInfo Info
        {
            get { return _Info; }
        }
    }
}
