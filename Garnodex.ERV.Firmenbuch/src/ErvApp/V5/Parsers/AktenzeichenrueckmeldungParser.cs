/*
 * Reads an incoming court reply XML file into an Aktenzeichenrueckmeldung. The generated
 * FBAktenzeichenRueckmeldung_CC class decodes the payload file named in the MessageData. Each
 * optional element that is present is then copied onto the result, partly through CommonMethods
 * helpers. The parser keeps the info object that created it and hands it back through Info.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang;
using System.IO;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V5.Parsers
{
    public class AktenzeichenrueckmeldungParser : IErvIncomingParser
    {
        private IErvParserInfo _Info;

        public AktenzeichenrueckmeldungParser(IErvParserInfo info)
        {
            _Info = info;
        }

        /// <summary>
        /// Elements that are not set in the XML leave the matching properties at their defaults, so
        /// a reply without any of them yields an almost empty object rather than an error.
        /// </summary>
        public Schriftsatz Parse(MessageData data)
        {
            var fbArClass = new FBAktenzeichenRueckmeldung_CC();
            using (var xmlStream = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            {
                using (var reader = new System.Xml.XmlTextReader(xmlStream))
                {
                    // With XmlResolver set to null, the reader does not resolve external entities
                    // or DTDs that the document references.
                    reader.XmlResolver = null;
                    fbArClass.decodeDocument(reader);
                }
            }

            var xml = fbArClass.FBAktenzeichenRueckmeldung;
            var schriftsatz = new Aktenzeichenrueckmeldung();

            if (xml.isSetAktenzeichen())
            {
                schriftsatz.Aktenzeichen = CommonMethods.AktenzeichenToString(xml.Aktenzeichen);
            }
            if (xml.isSetBezug())
            {
                schriftsatz.AntragBezug = xml.Bezug;
            }
            if (xml.isSetDienststellendaten())
            {
                CommonMethods.ParseGerichtsdatenTyp(schriftsatz, xml.Dienststellendaten);
            }
            if (xml.isSetEingabeMessageId())
            {
                CommonMethods.ParseEingabeMessageIds(schriftsatz, xml.EingabeMessageId);
            }
            if (xml.isSetFirmenbuchnummer())
            {
                // The register number is the FNR value with its check character appended directly,
                // with no separator between them.
                schriftsatz.FbNummer = xml.Firmenbuchnummer.FNR + xml.Firmenbuchnummer.Pruefzeichen;
            }



            return schriftsatz;
        }

        public IErvParserInfo Info => _Info;
    }
}
