namespace Garnodex.ERV.Firmenbuch.ErvApp.V4.Parsers
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;

    using Garnodex.ERV.ErvAttachments;
    using Garnodex.ERV.Parsers;
    using System.Xml.Linq;

    /// <summary>
    /// FbErgebnisParser parser info.
    /// </summary>
    [Export(typeof(IErvParserInfo))]
    public class FbErgebnisParserInfo : IErvParserInfo
    {
        /// <summary>
        /// Messages are matched to this parser by the root element FBErgebnis in the namespace
        /// below.
        /// </summary>
        internal const string FirstTag = "FBErgebnis";

        private AttachmentInfo[] _AttachmentInfos;

        /// <summary>
        /// Initializes a new instance of the <see cref="FbErgebnisParserInfo"/> class.
        /// </summary>
        public FbErgebnisParserInfo()
        {
            // Only one payload entry is declared, so this message type is recognised by its
            // payload root element alone.
            this._AttachmentInfos = new[]
            {
                new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get(FbErgebnisParserInfo.FirstTag, "ns://erv.justiz.gv.at/Fdb/V1_0"))
            };
        }

        /// <summary>
        /// Gets id identifying ErvApp version.
        /// </summary>
        public Guid ErvAppVersionInfoId => ErvAppConstants.FbErvAppV4Id;

        /// <summary>
        /// Gets list of AttachmentInfo.
        /// </summary>
        public IEnumerable<AttachmentInfo> AttachmentInfos => this._AttachmentInfos;

        /// <summary>
        /// Create a parser instance.
        /// </summary>
        public IErvParser CreateParser()
        {
            // Each call returns a new parser that refers back to this info.
            return new FbErgebnisParser(this);
        }
    }
}
