/*
 * Registers the case-number reply parser through MEF as an IErvParserInfo for the V7 Firmenbuch
 * app version. The attachment info names the main document element FBAktenzeichenRueckmeldung in
 * the Fdb Ausgang V1_4 namespace. CreateParser builds a new AktenzeichenrueckmeldungParser that
 * keeps a reference back to this info object.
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
    public class AktenzeichenrueckmeldungParserInfo : IErvParserInfo
    {
        internal const string FirstTag         = "FBAktenzeichenRueckmeldung";
        
        /// <summary>
        /// A single main-document entry; the element matches only when both the local name and the
        /// namespace agree.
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

        public IErvParser CreateParser()
        {
            return new AktenzeichenrueckmeldungParser(this);
        }

        #endregion
    }
}
