/*
 * Exports through MEF the V5 parser info for FBZahlung messages. It declares one payload whose
 * root element is FBZahlung in the Fdb Ausgang V1_3 namespace, and each CreateParser call returns
 * a new ZahlungParser holding this info.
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
    public class ZahlungParserInfo : IErvParserInfo
    {
        internal const string FirstTag = "FBZahlung";

        public ZahlungParserInfo()
        {
            // The array is built once per info instance, and AttachmentInfos returns that same
            // array on every read.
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
            return new ZahlungParser(this);
        }
    }
}
