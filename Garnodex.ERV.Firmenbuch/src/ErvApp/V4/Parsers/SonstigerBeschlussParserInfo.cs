namespace Garnodex.ERV.Firmenbuch.ErvApp.V4.Parsers
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;

    using Garnodex.ERV.ErvAttachments;
    using Garnodex.ERV.Parsers;
    using System.Xml.Linq;

    /// <summary>
    /// FBSonstigerBeschluss parser info.
    /// </summary>
    [Export(typeof(IErvParserInfo))]
    public class SonstigerBeschlussParserInfo : IErvParserInfo
    {
        /// <summary>
        /// Root element used to route FBSonstigerBeschluss messages, which use the Ausgang V1_3
        /// namespace.
        /// </summary>
        internal const string FirstTag = "FBSonstigerBeschluss";

        private AttachmentInfo[] _AttachmentInfos;

        /// <summary>
        /// Initializes a new instance of the <see cref="SonstigerBeschlussParserInfo"/> class.
        /// </summary>
        public SonstigerBeschlussParserInfo()
        {
            // One payload entry, matched on root element and namespace.
            this._AttachmentInfos = new[]
            {
                new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get(SonstigerBeschlussParserInfo.FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"))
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
            // A new parser instance is created per call, holding this info.
            return new SonstigerBeschlussParser(this);
        }
    }
}
