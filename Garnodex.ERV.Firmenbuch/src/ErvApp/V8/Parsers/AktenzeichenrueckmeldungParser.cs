/*
 * Decodes the court's case-number reply from the payload file with the generated
 * FBAktenzeichenRueckmeldung_CC decoder, then copies each optional element into a new
 * Aktenzeichenrueckmeldung only when its isSet check passes. Case number, court data and message
 * IDs are formatted by CommonMethods, so they match the other V8 parsers.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V8.Parsers
{
    /// <summary>
    /// Reads the court's reply assigning a case number into an Aktenzeichenrueckmeldung.
    /// </summary>
    public class AktenzeichenrueckmeldungParser : IErvIncomingParser
    { 
        private IErvParserInfo _Info;

        public AktenzeichenrueckmeldungParser(IErvParserInfo info)
        {
            _Info = info;
        }

        /// <summary>
        /// Fields absent from the reply stay at their defaults on the result instead of being
        /// cleared.
        /// </summary>
        public Schriftsatz Parse(MessageData data)
        {
            var cc = new FBAktenzeichenRueckmeldung_CC();

            // The file is opened read-only and the resolver is turned off, so DTDs or external
            // entities named in the reply are not loaded; the decoder finishes before either is
            // disposed.
            using (var stream = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            using (var reader = new XmlTextReader(stream) { XmlResolver = null })
            {
                cc.decodeDocument(reader);
            }

            var msg = cc.FBAktenzeichenRueckmeldung;
            var rueckmeldung = new Aktenzeichenrueckmeldung();

            if(msg.isSetAktenzeichen())
            {
                rueckmeldung.Aktenzeichen = CommonMethods.AktenzeichenToString(msg.Aktenzeichen);
            }

            if (msg.isSetBezug())
            {
                rueckmeldung.AntragBezug = msg.Bezug;
            }

            if (msg.isSetDienststellendaten())
            {
                // Whenever Dienststellendaten is present, the court address fields are overwritten
                // even when empty, because the helper reads Anschrift without an isSet check.
                CommonMethods.ParseGerichtsdatenTyp(rueckmeldung, msg.Dienststellendaten);
            }
            
            if (msg.isSetEingabeMessageId())
            {
                // Each id becomes one MessageId entry in message order, and duplicates are kept.
                CommonMethods.ParseEingabeMessageIds(rueckmeldung, msg.EingabeMessageId);
            }

            if (msg.isSetFirmenbuchnummer())
            {
                // Register number and check character are joined with no separator.
                rueckmeldung.FbNummer = msg.Firmenbuchnummer.FNR + msg.Firmenbuchnummer.Pruefzeichen;
            }

            return rueckmeldung;
        }

        public IErvParserInfo Info
        {
            get
            {
                return _Info;
            }
        }
    }
}
