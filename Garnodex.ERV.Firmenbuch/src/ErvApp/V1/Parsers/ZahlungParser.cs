/*
 * Decodes an FBZahlung payload with the generated FBZahlung_CC container and maps it onto a new
 * Zahlung model. The shared delivery header comes first, then the reference number, the collection
 * block and the cost items, each optional element copied only when its isSet check holds.
 * Afterwards the payload file and then each further attachment are registered through
 * CommonMethods.AddAnhang, so the payload is the first attachment added. ZahlungParserInfo is
 * exported through MEF, ties the parser to the FBZahlung root element and the V1 app version id,
 * and passes itself to each parser it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using Garnodex.Base;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V1.Parsers
{
    /// <summary>
    /// Parses a payment demand: delivery header, reference number, collection bank details and the
    /// list of cost items.
    /// </summary>
    public class ZahlungParser : IErvIncomingParser
    {
        /// <summary>
        /// The parser info that created this parser; Info returns it unchanged.
        /// </summary>
        private IErvParserInfo _Info;

        public ZahlungParser(IErvParserInfo info)
        {
            this._Info = info;
        }

        public Schriftsatz Parse (MessageData data)
        {
            FBZahlung_CC zahlung = new FBZahlung_CC();
            // The file and reader are both closed before any mapping starts, so all later steps
            // work only on the decoded object graph.
            using (System.IO.FileStream fs = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            {
                using (XmlTextReader xmlReader = new XmlTextReader(fs))
                {
                    // With no resolver, the reader does not fetch external DTDs or entities
                    // referenced by the payload.
                    xmlReader.XmlResolver = null;
                    zahlung.decodeDocument(xmlReader);
                }
            }

            var schriftsatz = new Zahlung();
            var e = zahlung.FBZahlung;

            // The same header step SonstigerBeschlussParser uses, run here before the
            // payment-specific fields are set.
            CommonMethods.ParseZustellstueckdaten(schriftsatz, e);

            // Verzeichniszahl is read without an isSet check on itself, only on its fields.
            if (e.Verzeichniszahl.isSetVZZahl())
			{
                // VZZahl is narrowed with an int cast.
                schriftsatz.VzZahl = (int)e.Verzeichniszahl.VZZahl;
			}

            // VzJahr has its own check, so the year can be set without the number and the other
            // way round.
            if (e.Verzeichniszahl.isSetVZJahr())
			{
                schriftsatz.VzJahr = e.Verzeichniszahl.VZJahr;
			}

            // Without an Einziehung element, every collection field keeps the Zahlung defaults.
            if (e.isSetEinziehung())
            {
                EinziehungTyp einziehung = e.Einziehung;

                if (einziehung.isSetBankverbindung())
                {
                    BankverbindungTyp bankverbindung = einziehung.Bankverbindung;

                    // Each bank field is checked on its own, so a connection giving only IBAN and
                    // BIC leaves EinziehungBlz and EinziehungKonto at their defaults.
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

                // Betrag and EinschreiterCode are copied whenever Einziehung is present.
                schriftsatz.EinziehungBetrag = einziehung.Betrag;

                schriftsatz.EinziehungEinschreitercode = einziehung.EinschreiterCode;

                if (einziehung.isSetWaehrung())
                {
                    // The generated currency value is stored as its toString text, so the model
                    // holds a string.
                    schriftsatz.EinziehungWaehrung = einziehung.Waehrung.toString();
                }
            }

            if (e.isSetKosten())
            {
                // Each cost item is added to the model before its fields are filled; order follows
                // the XML.
                foreach (KostenTyp kosten in e.Kosten)
                {
                    var kostenmodel = new Kosten();
                    schriftsatz.Kosten.Add(kostenmodel);
                    // Betrag is copied for every item, while Gebuehrentext and Waehrung are copied
                    // only when set.
                    kostenmodel.Betrag = kosten.Betrag;

                    if (kosten.isSetGebuehrentext())
                    {
                        kostenmodel.Gebuehrentext = kosten.Gebuehrentext;
                    }

                    if (kosten.isSetWaehrung())
                    {
                        kostenmodel.Waehrung = kosten.Waehrung.toString();
                    }
                }
            }

            // The main document is added after all data fields, then the attachments in delivery
            // order.
            CommonMethods.AddAnhang(schriftsatz, data.Payload);

            // A null list means the payload is the only attachment added.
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

    /// <summary>
    /// MEF export matching the root element FBZahlung in the Ausgang V1_3 namespace.
    /// </summary>
    [Export(typeof(IErvParserInfo))]
    public class ZahlungParserInfo : IErvParserInfo
    {
        /// <summary>
        /// Root element name that the AttachmentInfo below uses to route payloads to this parser.
        /// </summary>
        internal const String FirstTag = "FBZahlung";
        AttachmentInfo[] _AttachmentInfos;

        public ZahlungParserInfo()
        {
            // A single Payload entry: FBZahlung in the Ausgang V1_3 namespace.
            _AttachmentInfos = new AttachmentInfo[]
            {
                new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"))
            };
        }

        public Guid ErvAppVersionInfoId
        {
            // Binds this parser to the V1 Firmenbuch app version.
            get { return ErvAppConstants.FbErvAppV1Id; }
        }

        public System.Collections.Generic.IEnumerable<AttachmentInfo> AttachmentInfos
        {
            get { return _AttachmentInfos; }
        }

        /// <summary>
        /// Each call returns a new parser that refers back to this info.
        /// </summary>
        public IErvParser CreateParser()
        {
            return new ZahlungParser(this);
        }
    }
}
