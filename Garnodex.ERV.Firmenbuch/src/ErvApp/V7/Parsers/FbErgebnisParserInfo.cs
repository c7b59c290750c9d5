/*
 * Registers the result parser through MEF as an IErvParserInfo for the V7 Firmenbuch app version.
 * It matches the FBErgebnis main element in the Fdb V1_0 namespace, not the Ausgang namespace of
 * the incoming parsers. CreateParser builds an FbErgebnisParser that keeps a reference back to
 * this info.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Parsers;


namespace Garnodex.ERV.Firmenbuch.ErvApp.V7.Parsers
{
    [Export(typeof(IErvParserInfo))]
    public class FbErgebnisParserInfo : IErvParserInfo
    {
        internal const string FirstTag         = "FBErgebnis";
        
        IEnumerable<AttachmentInfo> _AttachmentInfos = new AttachmentInfo[]
        {
            new AttachmentInfo(AttachmentInfoKind.MainDocument, XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/V1_0"))
        };

        #region IErvAppPart Members

        public Guid ErvAppVersionInfoId
        {
            get { return ErvAppConstants.FbErvAppV7Id; }
        }

        #endregion

        #region IErvParserInfo Members

        public IEnumerable<AttachmentInfo> AttachmentInfos
        {
            get { return _AttachmentInfos; }
        }

        public IErvParser CreateParser()
        {
            return new FbErgebnisParser(this);
        }

        #endregion
    }
}
