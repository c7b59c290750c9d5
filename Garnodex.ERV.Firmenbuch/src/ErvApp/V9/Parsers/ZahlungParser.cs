/*
 * Decodes an incoming payment message into a Zahlung model. ZahlungParserInfo is exported for
 * discovery and names the payload root element; CreateParser returns a parser that holds that
 * info. Parse decodes the payload XML with external resolution turned off, fills the shared
 * delivery header through CommonMethods, and copies the collection data and the fee list. It then
 * files the payload and the attachments through AddAnhang. Fields missing from the XML keep the
 * model's defaults.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.ErvApp.V9;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using Garnodex.ERV.Parsers;
using Garnodex.ERV.Models;
using System;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V9.Parsers
{
    /// <summary>
    /// Builds a Zahlung from the payload XML: header, collection details, the fee list and filed
    /// documents.
    /// </summary>
    public class ZahlungParser : IErvIncomingParser
    {
        /// <summary>
        /// Set by ZahlungParserInfo.CreateParser and returned unchanged by Info.
        /// </summary>
        private IErvParserInfo _Info;

        public ZahlungParser(IErvParserInfo info)
        {
            _Info = info;
        }

        public Schriftsatz Parse(MessageData data)
        {
            var zahlungEingang = new FBZahlung_CC();
            using (var fs = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            using (XmlTextReader reader = new XmlTextReader(fs))
            { 
                // A null resolver keeps decoding from loading external entities or DTDs named in
                // the payload.
                reader.XmlResolver = null;
                zahlungEingang.decodeDocument(reader);
            }

            var zahlung = new Garnodex.ERV.Firmenbuch.Models.Zahlung();
            var zahlungsUebermittlung = zahlungEingang.FBZahlung;
            #region Fill Zahlung and FbZahlung

            // The shared header (Aktenzeichen, court, recipient, signing data) is written first,
            // and the payment blocks below only add their own fields.
            CommonMethods.ParseZustellstueckdaten(zahlung, zahlungsUebermittlung);
            #region Einziehung
            // Bank details for the collection are copied field by field only when set. Betrag and
            // EinschreiterCode are always copied.
            if (zahlungsUebermittlung.isSetEinziehung())
            {
                var einziehung = zahlungsUebermittlung.Einziehung;
                // Without a Bankverbindung only the amount, the EinschreiterCode and the optional
                // currency are copied.
                if (einziehung.isSetBankverbindung())
                {
                    var bankverbindung = einziehung.Bankverbindung;
                    if (bankverbindung.isSetBankleitzahl())
                    { zahlung.EinziehungBlz = bankverbindung.Bankleitzahl; }
                    if (bankverbindung.isSetBIC())
                    { zahlung.EinziehungBic = bankverbindung.BIC; }
                    if (bankverbindung.isSetIBAN())
                    { zahlung.EinziehungIban = bankverbindung.IBAN; }
                    if (bankverbindung.isSetKontonummer())
                    { zahlung.EinziehungKonto = bankverbindung.Kontonummer; }
                }
                zahlung.EinziehungBetrag = einziehung.Betrag;
                zahlung.EinziehungEinschreitercode = einziehung.EinschreiterCode;
                // The currency is stored as text through toString and stays unset when the element
                // is absent.
                if (einziehung.isSetWaehrung())
                { zahlung.EinziehungWaehrung = einziehung.Waehrung.toString(); }
            }
            #endregion
            #region Kosten
            // Each fee becomes one Kosten entry in document order. Text and currency are optional
            // for each entry.
            if (zahlungsUebermittlung.isSetKosten())
            {
                // When Kosten is set but holds no entries, the list stays unchanged.
                foreach (var kosten in zahlungsUebermittlung.Kosten)
                {
                    var kostenBetrag = new Kosten();
                    // The entry is added before its fields are filled, and Betrag is copied even
                    // when the optional text and currency are missing.
                    zahlung.Kosten.Add(kostenBetrag);
                    kostenBetrag.Betrag = kosten.Betrag;
                    if (kosten.isSetGebuehrentext())
                    { kostenBetrag.Gebuehrentext = kosten.Gebuehrentext; }
                    if (kosten.isSetWaehrung())
                    { kostenBetrag.Waehrung = kosten.Waehrung.toString(); }
                }
            }
            #endregion
            #endregion

            // The payload is added first, so the Hauptdokument comes before the other Anhaenge.
            CommonMethods.AddAnhang(zahlung, data.Payload);
            // An empty attachment list adds nothing beyond the Hauptdokument.
            if (data.Attachments!=null)
            {
                foreach (var attachment in data.Attachments)
                { CommonMethods.AddAnhang(zahlung, attachment); }
            }
            return zahlung;
        }             

        public IErvParserInfo Info
        {
            get { return _Info; }
        }
    }

    /// <summary>
    /// The Export attribute lets composition discover this info alongside the other V9 parser
    /// infos.
    /// </summary>
    [Export(typeof(IErvParserInfo))]
    public class ZahlungParserInfo : IErvParserInfo
    {
        internal const string FirstTag = "FBZahlung";
        /// <summary>
        /// Holds a single entry that matches the payload file by its root element.
        /// </summary>
        private AttachmentInfo[] _AttachmentInfos;

        public ZahlungParserInfo()
        {
            // It shares the Ausgang V1_7 namespace with SonstigerBeschluss and is told apart by
            // the root element.
            _AttachmentInfos = new[] { new AttachmentInfo(AttachmentInfoKind.PayloadFile, XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7")) };
        }

        /// <summary>
        /// Uses the same V9 app version id as the SonstigerBeschluss info.
        /// </summary>
        public Guid ErvAppVersionInfoId
        {
            get { return ErvAppConstants.FbErvAppV9Id; }
        }

        public System.Collections.Generic.IEnumerable<AttachmentInfo> AttachmentInfos
        {
            get { return _AttachmentInfos; }
        }

        /// <summary>
        /// Each call returns a new parser that shares this info instance.
        /// </summary>
        public IErvParser CreateParser()
        {
            return new ZahlungParser(this);
        }
    }
}
