/*
 * Exports through MEF the parser info for V5 result messages. It declares one payload whose root
 * element is FBErgebnis in the Fdb V1_0 namespace, and it creates a new FbErgebnisParser, bound to
 * this info, on each CreateParser call.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V5.Parsers
{
    [Export(typeof(IErvParserInfo))]
    public class FbErgebnisParserInfo : IErvParserInfo
    {
        internal const string FirstTag = "FBErgebnis";

        public FbErgebnisParserInfo()
        {
            // Only a payload entry is declared, and no attachment kinds are listed.
            _AttachmentInfos = new AttachmentInfo[]
            {
                new AttachmentInfo(
                    AttachmentInfoKind.Payload,
                    XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/V1_0")
                    )
            };
        }

        public Guid ErvAppVersionInfoId => ErvAppConstants.FbErvAppV5Id;

        private AttachmentInfo[] _AttachmentInfos;
        public IEnumerable<AttachmentInfo> AttachmentInfos => _AttachmentInfos;

        public IErvParser CreateParser()
        {
            return new FbErgebnisParser(this);
        }
    }
}
