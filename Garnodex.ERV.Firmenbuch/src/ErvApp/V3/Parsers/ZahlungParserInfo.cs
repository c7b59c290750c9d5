/*
 * Registers the FBZahlung parser with the host through MEF for the V3 app. It declares one
 * LogicalPayload AttachmentInfo naming the FBZahlung root element in the namespace string
 * VersionInfo.AusgangNamespace also holds. CreateParser gives each caller a new ZahlungParser
 * whose Info is this object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.ErvAppVersions;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V3.Parsers
{
    [Export(typeof(IErvParserInfo))]
    public class ZahlungParserInfo : IErvParserInfo
    {
        internal const string FirstTag = "FBZahlung";


        private AttachmentInfo[] _AttachmentInfos;

        public ZahlungParserInfo()
        {
            _AttachmentInfos = new AttachmentInfo[]
            {
                new AttachmentInfo(AttachmentInfoKind.LogicalPayload, XName.Get(ZahlungParserInfo.FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"))
            };
        }

        public Guid ErvAppVersionInfoId
        {
            get { return ErvAppConstants.FbErvAppV3Id; }
        }
        
        public IEnumerable<AttachmentInfo> AttachmentInfos
        {
            get { return _AttachmentInfos; }
        }

        public IErvParser CreateParser()
        {
            return new ZahlungParser(this);
        }
    }
}
