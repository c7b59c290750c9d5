/*
 * Reads an incoming Firmenbuch XML document from the payload file on disk and decodes it into the
 * generated FBAktenzeichenRueckmeldung container. It then copies each optional field that is
 * present into a new Aktenzeichenrueckmeldung result. The exported info class describes what this
 * parser handles: the XML root tag with its namespace, and the app version id. Its CreateParser
 * passes the info object itself to each new parser, so a parser's Info property returns that same
 * object.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V3.Parsers
{
    public class AktenzeichenrueckmeldungParser : IErvIncomingParser
    {
        private IErvParserInfo _Info;
        public AktenzeichenrueckmeldungParser(IErvParserInfo info)
        {
            _Info = info;
        }
        public Garnodex.ERV.Models.Schriftsatz Parse(MessageData data)
        {
            var container = new FBAktenzeichenRueckmeldung_CC();
            using (System.IO.FileStream stream = new System.IO.FileStream(data.Payload.FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                using (var reader = new System.Xml.XmlTextReader(stream))
                {
                    // With the resolver set to null, the reader does not fetch external entities
                    // or DTDs that the file refers to.
                    reader.XmlResolver = null;
                    // Decoding has to finish inside both using blocks, because the reader and the
                    // file stream are disposed when they end.
                    container.decodeDocument(reader);
                }
            }

            var rueckmeldung = container.FBAktenzeichenRueckmeldung;

            var result = new Aktenzeichenrueckmeldung();

            // Each field is copied only when its isSet check reports it present, so a missing
            // element leaves the matching result property at its default.
            if (rueckmeldung.isSetAktenzeichen())
            {
                result.Aktenzeichen = CommonMethods.AktenzeichenToString(rueckmeldung.Aktenzeichen);
            }

            if (rueckmeldung.isSetBezug())
            {
                result.AntragBezug = rueckmeldung.Bezug;
            }

            if (rueckmeldung.isSetDienststellendaten())
            {
               CommonMethods.ParseGerichtsdatenTyp(result, rueckmeldung.Dienststellendaten);
            }

            if (rueckmeldung.isSetEingabeMessageId())
            {
                CommonMethods.ParseEingabeMessageIds(result, rueckmeldung.EingabeMessageId);
            }

            if (rueckmeldung.isSetFirmenbuchnummer())
            {
                // FbNummer is built by appending Pruefzeichen directly to FNR, with no separator
                // between them.
                result.FbNummer = rueckmeldung.Firmenbuchnummer.FNR + rueckmeldung.Firmenbuchnummer.Pruefzeichen;
            }

            return result;


        }

        public IErvParserInfo Info
        {
            get
            {
                return _Info;
            }
        }
    }

    [System.ComponentModel.Composition.Export(typeof(IErvParserInfo))]
    public class AktenzeichenrueckmeldungParserInfo: IErvParserInfo
    {
        /// <summary>
        /// Combined with the namespace below, this forms the XName that identifies the root element
        /// this parser accepts.
        /// </summary>
        internal const string FirstTag = "FBAktenzeichenRueckmeldung";
        private AttachmentInfo[] _AttachmentInfos;
        public AktenzeichenrueckmeldungParserInfo()
        {
            // The info object builds its single XML attachment description once and returns that
            // same array on every AttachmentInfos call.
            _AttachmentInfos = new AttachmentInfo[]
            {
                new AttachmentInfo(AttachmentInfoKind.Xml, System.Xml.Linq.XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3")),
            };
        }

        public System.Guid ErvAppVersionInfoId
        {
            get
            {
                return ErvAppConstants.FbErvAppV3Id;
            }
        }

        public System.Collections.Generic.IEnumerable<AttachmentInfo> AttachmentInfos
        {
            get
            {
                return _AttachmentInfos;
            }
        }

        public IErvParser CreateParser()
        {
            return new AktenzeichenrueckmeldungParser(this);
        }
    }
}
