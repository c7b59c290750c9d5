/*
 * Describes the incoming Aktenzeichen reply parser and is registered through a MEF export as an
 * IErvParserInfo. It declares one structured-metadata attachment, identified by the root element
 * FirstTag in the namespace given in the constructor, under the FbErvAppV1Id app version.
 * CreateParser hands this instance to each new parser.
 */
using System;
using System.Collections.Generic;
using Garnodex.ERV.Parsers;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using Garnodex.ERV.ErvAttachments;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V1.Parsers
{
    [Export(typeof(IErvParserInfo))]
    public class AktenzeichenrueckmeldungParserInfo : IErvParserInfo
    {
        #region Constants

        /// <summary>
        /// Root element name of the reply document; internal so other code in the assembly can use
        /// the same tag.
        /// </summary>
        internal const string FirstTag = "FBAktenzeichenRueckmeldung";

        #endregion

        #region Private members

        AttachmentInfo[] _AttachmentInfos;

        #endregion

        #region .ctor

        public AktenzeichenrueckmeldungParserInfo()
        {
            // Built once per instance; AttachmentInfos returns this same array on every call.
            _AttachmentInfos = new AttachmentInfo[] { new AttachmentInfo(AttachmentInfoKind.StructuredMetadata, XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3")) };
        }

        #endregion

        #region IErvParserInfo Members

        public Guid ErvAppVersionInfoId
        {
            get { return ErvAppConstants.FbErvAppV1Id; }
        }

        public IEnumerable<AttachmentInfo> AttachmentInfos
        {
            get { return _AttachmentInfos; }

        }

        public IErvParser CreateParser()
        {
            // Each call creates a new parser that keeps a reference back to this info.
            return new AktenzeichenrueckmeldungParser(this);
        }

        #endregion
    }
}
