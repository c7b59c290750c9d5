/*
 * Exports through MEF the V5 parser info for FBSonstigerBeschluss. It declares a single payload
 * whose root element is in the Fdb Ausgang V1_3 namespace, and it creates a new
 * SonstigerBeschlussParser, bound to this info, for each CreateParser call.
 */
using Garnodex.Base;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V5.Parsers
{
    [Export(typeof(IErvParserInfo))]
    public class SonstigerBeschlussParserInfo : IErvParserInfo
    {
        internal const string FirstTag = "FBSonstigerBeschluss";

        public SonstigerBeschlussParserInfo()
        {
            _AttachmentInfos = new AttachmentInfo[]
            {
                new AttachmentInfo(
                    AttachmentInfoKind.Payload,
                    XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3")
                    )
            };
        }

        public Guid ErvAppVersionInfoId => ErvAppConstants.FbErvAppV5Id;

        private AttachmentInfo[] _AttachmentInfos;
        public IEnumerable<AttachmentInfo> AttachmentInfos => _AttachmentInfos;

        public IErvParser CreateParser()
        {
            return new SonstigerBeschlussParser(this);
        }
    }
}
