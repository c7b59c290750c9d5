/*
 * Tells the ERV framework, through a MEF export, which incoming attachment the Aktenzeichen reply
 * parser handles and which Firmenbuch V5 app version it belongs to. CreateParser passes this info
 * object in, so every parser can report it back.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Parsers;
using Garnodex.ERV.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V5.Parsers
{
    [Export(typeof(IErvParserInfo))]
    public class AktenzeichenrueckmeldungParserInfo : IErvParserInfo
    {
        internal const string FirstTag = "FBAktenzeichenRueckmeldung";

        private AttachmentInfo[] _AttachmentInfos;

        public AktenzeichenrueckmeldungParserInfo()
        {
            // This is the only match rule: an attachment whose first XML element is
            // FBAktenzeichenRueckmeldung in this namespace.
            _AttachmentInfos = new AttachmentInfo[]{
                new AttachmentInfo(AttachmentInfoKind.XmlFirst, XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3")),
            };
        }

        public Guid ErvAppVersionInfoId => ErvAppConstants.FbErvAppV5Id;

        public IEnumerable<AttachmentInfo> AttachmentInfos => _AttachmentInfos;

        public IErvParser CreateParser()
        {
            return new AktenzeichenrueckmeldungParser(this);
        }
    }
}
