/*
 * Turns an incoming message payload, an XML file on disk, into an Aktenzeichenrueckmeldung model.
 * Parse decodes the file with the generated FBAktenzeichenRueckmeldung_CC type, then copies each
 * element the decoded document contains into the model. The parser keeps the IErvParserInfo that
 * created it and hands it back through Info.
 */
using Garnodex.ERV.Parsers;
using Garnodex.ERV.ErvAttachments;
using System.Xml;
using System.Xml.Serialization;
using Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang;
using System.IO;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Services;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V1.Parsers
{
    public class AktenzeichenrueckmeldungParser : IErvIncomingParser
    {
        /// <summary>
        /// Set once by the constructor; it is the info object whose CreateParser built this parser.
        /// </summary>
        IErvParserInfo _Info;

        public AktenzeichenrueckmeldungParser(IErvParserInfo info)
        {
            _Info = info;
        }

        #region IErvParser Members

        public Schriftsatz Parse(MessageData data)
        {
            FBAktenzeichenRueckmeldung_CC fbAktenzeichenRueckmeldung = new FBAktenzeichenRueckmeldung_CC();

            // The payload file must already exist, because FileMode.Open throws when it is
            // missing; it is only read and stays on disk.
            using (FileStream input = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            {
                using (XmlTextReader reader = new XmlTextReader(input))
                {
                    // With the resolver cleared and DTDs prohibited, the reader fetches no
                    // external resources, and a document that contains a DTD makes it throw
                    // instead of being decoded.
                    reader.XmlResolver = null;
                    reader.DtdProcessing = DtdProcessing.Prohibit;
                    fbAktenzeichenRueckmeldung.decodeDocument(reader);
                }
            }

            // The model is filled from this decoded root only after both streams are closed.
            AktenzeichenRueckmeldungTyp rueckmeldungCC = fbAktenzeichenRueckmeldung.FBAktenzeichenRueckmeldung;

            Aktenzeichenrueckmeldung rueckmeldung = new Aktenzeichenrueckmeldung();

            #region Properties

            // Each element is copied only when isSet reports it present, so absent elements leave
            // the model property at its default.
            if (rueckmeldungCC.isSetAktenzeichen())
            {
                rueckmeldung.Aktenzeichen = CommonMethods.AktenzeichenToString(rueckmeldungCC.Aktenzeichen);
            }

            if (rueckmeldungCC.isSetBezug())
            {
                rueckmeldung.AntragBezug = rueckmeldungCC.Bezug;
            }

            if (rueckmeldungCC.isSetDienststellendaten())
            {
                // This helper and the message-id helper below write straight into the model rather
                // than returning a value.
                CommonMethods.ParseGerichtsdatenTyp(rueckmeldung, rueckmeldungCC.Dienststellendaten);
            }

            if (rueckmeldungCC.isSetEingabeMessageId())
            {
                CommonMethods.ParseEingabeMessageIds(rueckmeldung, rueckmeldungCC.EingabeMessageId);
            }

            if (rueckmeldungCC.isSetFirmenbuchnummer())
            {
                // FNR and Pruefzeichen are combined with + into the single FbNummer value.
                rueckmeldung.FbNummer = rueckmeldungCC.Firmenbuchnummer.FNR + rueckmeldungCC.Firmenbuchnummer.Pruefzeichen;
            }

            #endregion

            return rueckmeldung;
        }

        #endregion

        #region IErvParser Members


        public IErvParserInfo Info
        {
            get { return _Info; }
        }

        #endregion
    }
}
