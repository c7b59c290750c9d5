/*
 * Describes, through a MEF export as IErvParserInfo, a parser for messages whose primary
 * attachment has FirstTag as its root element in one fixed namespace. It ties the parser to the V8
 * app version id, and CreateParser hands each new AktenzeichenrueckmeldungParser this info object.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V8.Parsers
{
    [Export(typeof(IErvParserInfo))]
    public class AktenzeichenrueckmeldungParserInfo : IErvParserInfo
    {
        internal const string FirstTag = "FBAktenzeichenRueckmeldung";
        private AttachmentInfo[] _AttachmentInfos;

        public AktenzeichenrueckmeldungParserInfo()
        {
            // The single-entry array is built once per instance, and AttachmentInfos returns that
            // same array on every call.
            _AttachmentInfos = new AttachmentInfo[] { new AttachmentInfo(AttachmentInfoKind.Primary, XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7")) };
        }

        public Guid ErvAppVersionInfoId
        {
            get
            {
                return ErvAppConstants.FbErvAppV8Id;
            }
        }

        public IEnumerable<AttachmentInfo> AttachmentInfos
        {
            get
            {
                return _AttachmentInfos;
            }
        }

        public IErvParser CreateParser()
        {
            return new AktenzeichenrueckmeldungParser(this);
        }
    }
}
