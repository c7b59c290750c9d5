/*
 * Decodes a FBZahlung payload file into a new Zahlung message. It fills the shared header first,
 * then the file-number parts, the optional direct-debit data and one Kosten row per cost entry.
 * Last, it passes the payload and every attachment to CommonMethods.AddAnhang.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang;
using System.IO;
using System.Xml;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V5.Parsers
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
            var serializer = new FBZahlung_CC();
            using (var fs = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            using (var xr = new XmlTextReader(fs) { XmlResolver = null })
                serializer.decodeDocument(xr);

            var msg = new Zahlung();

            var zahlung = serializer.FBZahlung;

            CommonMethods.ParseZustellstueckdaten(msg, zahlung);

            // Verzeichniszahl is read directly. Its two children are copied only when set, and
            // VZZahl is narrowed to int.
            if (zahlung.Verzeichniszahl.isSetVZZahl())
            {
                msg.VzZahl = (int)zahlung.Verzeichniszahl.VZZahl;
            }
            if (zahlung.Verzeichniszahl.isSetVZJahr())
            {
                msg.VzJahr = zahlung.Verzeichniszahl.VZJahr;
            }

            if (zahlung.isSetEinziehung())
            {
                var einziehung = zahlung.Einziehung;

                // Bank fields are copied one by one and only when present, the same way as the
                // court's bank details in CommonMethods.ParseGerichtsdatenTyp.
                if (einziehung.isSetBankverbindung())
                {
                    var bank = einziehung.Bankverbindung;

                    if (bank.isSetBankleitzahl())
                    {
                        msg.EinziehungBlz = bank.Bankleitzahl;
                    }

                    if (bank.isSetBIC())
                    {
                        msg.EinziehungBic = bank.BIC;
                    }

                    if (bank.isSetIBAN())
                    {
                        msg.EinziehungIban = bank.IBAN;
                    }

                    if (bank.isSetKontonummer())
                    {
                        msg.EinziehungKonto = bank.Kontonummer;
                    }
                }

                // Once Einziehung is present, Betrag and EinschreiterCode are copied without an
                // isSet check.
                msg.EinziehungBetrag = einziehung.Betrag;
                msg.EinziehungEinschreitercode = einziehung.EinschreiterCode;

                if (einziehung.isSetWaehrung())
                {
                    // The currency is stored as the text returned by the decoded value's toString.
                    msg.EinziehungWaehrung = einziehung.Waehrung.toString();
                }
            }

            if (zahlung.isSetKosten())
            {
                // Appends one Kosten per entry to the message's list in input order. Betrag is
                // always copied, while Gebuehrentext and Waehrung are copied only when set.
                foreach (var gebuehr in zahlung.Kosten)
                {
                    var kosten = new Kosten();
                    msg.Kosten.Add(kosten);

                    kosten.Betrag = gebuehr.Betrag;
                    if (gebuehr.isSetGebuehrentext())
                    {
                        kosten.Gebuehrentext = gebuehr.Gebuehrentext;
                    }
                    if (gebuehr.isSetWaehrung())
                    {
                        kosten.Waehrung = gebuehr.Waehrung.toString();
                    }
                }
            }


            // Attachments are added after all payment fields, in the same order as in
            // SonstigerBeschlussParser: payload first, then each attachment.
            CommonMethods.AddAnhang(msg, data.Payload);

            if (data.Attachments != null)
            {
                foreach (var attachment in data.Attachments)
                {
                    CommonMethods.AddAnhang(msg, attachment);
                }
            }

            return msg;
        }

        public IErvParserInfo Info => _Info;
    }
}
