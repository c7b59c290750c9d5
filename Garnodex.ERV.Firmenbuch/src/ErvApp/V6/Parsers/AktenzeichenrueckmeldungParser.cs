/*
 * Decodes the file-number reply payload from disk into a new Aktenzeichenrueckmeldung record.
 * Court data and reply message ids are copied through the shared CommonMethods helpers. The
 * decoded object is read only after both the reader and the file stream are disposed.
 */
using System.IO;
using Garnodex.BaseEntities;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V6.Parsers
{
    /// <summary>
    /// Reads the court's reply that assigns a file number; each field is copied only when present
    /// in the XML.
    /// </summary>
    public class AktenzeichenrueckmeldungParser : IErvIncomingParser
    {
        IErvParserInfo _Info;

        public AktenzeichenrueckmeldungParser(IErvParserInfo info)
        {
            _Info = info;
        }

        public Garnodex.ERV.Models.Schriftsatz Parse(ERV.ErvAttachments.MessageData data)
        {
            var ae_cc = new FBAktenzeichenRueckmeldung_CC();
            // The payload file is only read, never changed.
            using (var fsin = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            {
                using (var xmlrd = new System.Xml.XmlTextReader(fsin))
                {
                    // With XmlResolver null, the reader does not fetch external entities or DTDs
                    // named in the payload.
                    xmlrd.XmlResolver = null;
                    ae_cc.decodeDocument(xmlrd);
                }
            }

            var ae_rm = ae_cc.FBAktenzeichenRueckmeldung;

            var arm = new Aktenzeichenrueckmeldung();

            if (ae_rm.isSetAktenzeichen())
            {
                arm.Aktenzeichen = CommonMethods.AktenzeichenToString(ae_rm.Aktenzeichen);
            }

            if (ae_rm.isSetBezug())
            {
                arm.AntragBezug = ae_rm.Bezug;
            }

            if (ae_rm.isSetDienststellendaten())
            {
                // Court bank details, name and code are copied only when set, but place, postcode
                // and country are always read from the address.
                CommonMethods.ParseGerichtsdatenTyp(arm, ae_rm.Dienststellendaten);
            }
            
            if (ae_rm.isSetEingabeMessageId())
            {
                // Each id becomes one MessageId on the record, in document order, with duplicates
                // kept.
                CommonMethods.ParseEingabeMessageIds(arm, ae_rm.EingabeMessageId);
            }

            if (ae_rm.isSetFirmenbuchnummer())
            {
                // The file number is stored with its check character appended directly, without a
                // separator.
                arm.FbNummer = ae_rm.Firmenbuchnummer.FNR + ae_rm.Firmenbuchnummer.Pruefzeichen;
            }

            return arm;
        }

        public IErvParserInfo Info { get { return _Info; } }
    }
}
