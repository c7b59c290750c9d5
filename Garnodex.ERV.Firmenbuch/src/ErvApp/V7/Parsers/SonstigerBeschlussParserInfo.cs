/*
 * Registers the decision parser through MEF as an IErvParserInfo for the V7 Firmenbuch app
 * version. It declares the FBSonstigerBeschluss main element in the Fdb Ausgang V1_4 namespace.
 * CreateParser returns a new SonstigerBeschlussParser holding a reference to this info.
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
    public class SonstigerBeschlussParserInfo : IErvParserInfo
    {
        internal const string FirstTag         = "FBSonstigerBeschluss";
        
        /// <summary>
        /// Only the main document is declared; the local name and namespace must both match.
        /// </summary>
        IEnumerable<AttachmentInfo> _AttachmentInfos = new AttachmentInfo[]
        {
            new AttachmentInfo(AttachmentInfoKind.MainDocument, XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4"))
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

        #endregion

        #region IErvParserInfo Members

        public IErvParser CreateParser()
        {
            return new SonstigerBeschlussParser(this);
        }

        #endregion

    }
}
