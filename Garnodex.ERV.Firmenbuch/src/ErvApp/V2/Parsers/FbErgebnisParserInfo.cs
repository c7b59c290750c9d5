/*
 * Describes, for MEF discovery, the result parser of Firmenbuch app version 2: it matches a
 * payload whose root element is FBErgebnis in the result namespace and creates an FbErgebnisParser
 * tied to this info.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.ErvApp.V2.Parsers;
using Garnodex.ERV.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V2.Parsers
{
    [Export(typeof(IErvParserInfo))]
    public class FbErgebnisParserInfo : IErvParserInfo
    {
        internal const string FirstTag = "FBErgebnis";
        private AttachmentInfo[] _AttachmentInfos;

        public FbErgebnisParserInfo()
        {
            // Single payload match; the namespace literal equals VersionInfo.ErgebnisNamespace.
            _AttachmentInfos = new[] { new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/V1_0")) };
        }

        public Guid ErvAppVersionInfoId => ErvAppConstants.FbErvAppV2Id;

        public IEnumerable<AttachmentInfo> AttachmentInfos => _AttachmentInfos;

        public IErvParser CreateParser()
        {
            return new FbErgebnisParser(this);
        }
    }
}
