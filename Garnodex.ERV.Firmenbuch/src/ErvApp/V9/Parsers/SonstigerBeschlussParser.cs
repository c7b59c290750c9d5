/*
 * Decodes an incoming court decision message into a SonstigerBeschluss model. The exported info
 * class names the payload root element and namespace, and its CreateParser returns a parser bound
 * to that info. Parse decodes the payload XML, fills the shared delivery header through
 * CommonMethods.ParseZustellstueckdaten, then hands the payload and each attachment to
 * CommonMethods.AddAnhang.
 */
using Garnodex.Infrastructure;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang;
using Garnodex.Helpers.Extensions;
using Garnodex.Base;
using Garnodex.ERV.ErvAttachments;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using Garnodex.Helpers;
using Garnodex.ERV.Parsers;
using Garnodex.ERV.Models;
using Garnodex.ERV.Firmenbuch.ErvApp.V9;
using System.ComponentModel.Composition;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V9.Parsers
{
    /// <summary>
    /// Builds a SonstigerBeschluss from the payload XML; the payload itself and every attachment
    /// are filed as Anhaenge.
    /// </summary>
    public class SonstigerBeschlussParser : IErvIncomingParser
    {
        /// <summary>
        /// The info that created this parser, returned unchanged by Info.
        /// </summary>
        private IErvParserInfo _Info;

        public SonstigerBeschlussParser(IErvParserInfo info)
        {
            _Info = info;
        }

        public IErvParserInfo Info
        {
            get { return _Info; }
        }

        public Schriftsatz Parse(MessageData data)
        {
            var eingang = new FBSonstigerBeschluss_CC();
            using (var fs = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            using (XmlTextReader reader = new XmlTextReader(fs))
            { 
                // A null resolver keeps decoding from fetching external entities or DTDs named in
                // the payload.
                reader.XmlResolver = null;
                eingang.decodeDocument(reader);
            }

            // The decoded element is passed where the delivery header type is expected, so only
            // header fields reach the model.
            var beschluss = eingang.FBSonstigerBeschluss;
            var sonstigerBeschluss = new SonstigerBeschluss();

            // The header fields are filled before the files are added.
            CommonMethods.ParseZustellstueckdaten(sonstigerBeschluss, beschluss);
            // The payload yields the Hauptdokument only when it carries a document; otherwise no
            // Anhang is added for it.
            CommonMethods.AddAnhang(sonstigerBeschluss, data.Payload);

            // The attachment list may be null, and it is then skipped.
            if (data.Attachments!=null)
            {
                foreach (var attachment in data.Attachments)
                { CommonMethods.AddAnhang(sonstigerBeschluss, attachment); }
            }

            return sonstigerBeschluss;
        }
    }

    /// <summary>
    /// The Export attribute lets composition find this info, and each CreateParser call returns a
    /// new parser.
    /// </summary>
    [Export(typeof(IErvParserInfo))]
    public class SonstigerBeschlussParserInfo : IErvParserInfo
    {
        internal const string FirstTag = "FBSonstigerBeschluss";
        private AttachmentInfo[] _AttachmentInfos;

        public SonstigerBeschlussParserInfo()
        {
            // The parser is matched on the Ausgang V1_7 namespace.
            _AttachmentInfos = new[] { new AttachmentInfo(AttachmentInfoKind.PayloadFile, XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7")) };
        }

        /// <summary>
        /// Binds this parser to the V9 app version.
        /// </summary>
        public Guid ErvAppVersionInfoId
        {
            get { return ErvAppConstants.FbErvAppV9Id; }
        }

        public System.Collections.Generic.IEnumerable<AttachmentInfo> AttachmentInfos
        {
            get { return _AttachmentInfos; }
        }

        public IErvParser CreateParser()
        {
            return new SonstigerBeschlussParser(this);
        }
    }
}
