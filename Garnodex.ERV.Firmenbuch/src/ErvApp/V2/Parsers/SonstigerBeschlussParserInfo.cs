/*
 * Registers via MEF the parser description for other decisions in Firmenbuch app version 2,
 * matching a payload whose root is FBSonstigerBeschluss and creating a SonstigerBeschlussParser
 * that keeps this info.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.ErvApp.V2.Parsers;
using Garnodex.ERV.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V2.Parsers
{
    [Export(typeof(IErvParserInfo))]
    public class SonstigerBeschlussParserInfo : IErvParserInfo
    {
        internal const string FirstTag = "FBSonstigerBeschluss";
        private AttachmentInfo[] _AttachmentInfos;

        public SonstigerBeschlussParserInfo()
        {
            // Uses the outgoing namespace, the same literal as VersionInfo.AusgangNamespace; a
            // payload whose root is in a different namespace does not match.
            _AttachmentInfos = new[] { new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3")) };
        }

        public Guid ErvAppVersionInfoId => ErvAppConstants.FbErvAppV2Id;

        public IEnumerable<AttachmentInfo> AttachmentInfos => _AttachmentInfos;

        public IErvParser CreateParser()
        {
            return new SonstigerBeschlussParser(this);
        }
    }
}
