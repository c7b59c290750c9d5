namespace Garnodex.ERV.Firmenbuch.ErvApp.V4.Parsers
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;

    using Garnodex.ERV.ErvAttachments;
    using Garnodex.ERV.Parsers;
    using System.Xml.Linq;

    /// <summary>
    /// FBZahlung parser info.
    /// </summary>
    [Export(typeof(IErvParserInfo))]
    public class ZahlungParserInfo : IErvParserInfo
    {
        /// <summary>
        /// Root element that identifies FBZahlung payloads in the Ausgang V1_3 namespace.
        /// </summary>
        internal const string FirstTag = "FBZahlung";

        private AttachmentInfo[] _AttachmentInfos;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZahlungParserInfo"/> class.
        /// </summary>
        public ZahlungParserInfo()
        {
            // A single payload entry, matched on root element and namespace.
            this._AttachmentInfos = new[]
            {
                new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get(ZahlungParserInfo.FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"))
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
            // Returns a new ZahlungParser bound to this info.
            return new ZahlungParser(this);
        }
    }
}
