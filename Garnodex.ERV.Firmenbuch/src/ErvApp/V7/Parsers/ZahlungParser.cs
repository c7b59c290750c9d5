/*
 * Turns an incoming Firmenbuch payment document into a new Zahlung entity. The payload XML is
 * decoded into the FBZahlung binding, and the shared delivery fields are filled through
 * CommonMethods. Direct-debit bank data and one Kosten entry per cost element are then copied.
 * Last, the main document and every attachment are recorded through CommonMethods.AddAnhang.
 */
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang;


namespace Garnodex.ERV.Firmenbuch.ErvApp.V7.Parsers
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
            FBZahlung_CC zahlung = new FBZahlung_CC();

            using (FileStream stream = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            using (XmlTextReader reader = new XmlTextReader(stream))
            {
                reader.XmlResolver = null;
                zahlung.decodeDocument(reader);
            }

            Zahlung entity = new Zahlung();

            ZahlungTyp zustellstueckdaten = zahlung.FBZahlung;

            // Common fields come first; the payment-specific fields below are then set on the same
            // entity.
            CommonMethods.ParseZustellstueckdaten(entity, zustellstueckdaten);

            if (zustellstueckdaten.isSetEinziehung())
            {
                EinziehungTyp einziehung = zustellstueckdaten.Einziehung;

                // Each bank field is copied only when present, so missing parts keep the entity's
                // default values.
                if (einziehung.isSetBankverbindung())
                {
                    BankverbindungTyp bankverbindung = einziehung.Bankverbindung;
                    if (bankverbindung.isSetBankleitzahl()) entity.EinziehungBlz = bankverbindung.Bankleitzahl;
                    if (bankverbindung.isSetBIC()) entity.EinziehungBic = bankverbindung.BIC;
                    if (bankverbindung.isSetIBAN()) entity.EinziehungIban = bankverbindung.IBAN;
                    if (bankverbindung.isSetKontonummer()) entity.EinziehungKonto = bankverbindung.Kontonummer;
                }
                    
                // Amount and filer code are copied without an isSet check whenever the Einziehung
                // element exists.
                entity.EinziehungBetrag = einziehung.Betrag;
                entity.EinziehungEinschreitercode = einziehung.EinschreiterCode;

                // The currency is stored as the text from the generated type's toString.
                if (einziehung.isSetWaehrung())
                    entity.EinziehungWaehrung = einziehung.Waehrung.toString();
            }

            if (zustellstueckdaten.isSetKosten())
            {
                // Each cost element becomes one Kosten entry, appended in document order to any
                // existing ones. Its amount is always copied; fee text and currency are copied
                // only when set.
                foreach (KostenTyp lxkost in zustellstueckdaten.Kosten)
                {
                    Kosten kosten = new Kosten();
                    entity.Kosten.Add(kosten);

                    kosten.Betrag = lxkost.Betrag;
                    
                    if (lxkost.isSetGebuehrentext()) kosten.Gebuehrentext = lxkost.Gebuehrentext;
                    if (lxkost.isSetWaehrung()) kosten.Waehrung = lxkost.Waehrung.toString();
                }
            }

            // The main document is added before the further attachments, matching the decision
            // parser's order.
            CommonMethods.AddAnhang(entity, data.Payload);

            if (data.Attachments != null)
            {
                foreach (Attachment attachment in data.Attachments)
                {
                    CommonMethods.AddAnhang(entity, attachment);
                }
            }
            
            return entity;
        }

        public IErvParserInfo Info
        {
            get { return _Info; }
        }
    }
}
