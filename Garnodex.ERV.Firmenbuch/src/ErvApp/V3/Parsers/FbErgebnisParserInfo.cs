/*
 * Registers the FBErgebnis result parser with the host through MEF. Its single LogicalPayload
 * AttachmentInfo names the FBErgebnis root element in the namespace string
 * VersionInfo.ErgebnisNamespace also holds, ErvAppVersionInfoId ties it to the V3 app, and
 * CreateParser returns a new FbErgebnisParser bound to this info.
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
    public class FbErgebnisParserInfo : IErvParserInfo
    {
        internal const string FirstTag = "FBErgebnis";
        
        private AttachmentInfo[] _AttachmentInfos;

        public FbErgebnisParserInfo()
        {
            _AttachmentInfos = new AttachmentInfo[]
            {
                new AttachmentInfo(AttachmentInfoKind.LogicalPayload, XName.Get(FbErgebnisParserInfo.FirstTag, "ns://erv.justiz.gv.at/Fdb/V1_0"))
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
            return new FbErgebnisParser(this);
        }
    }
}
