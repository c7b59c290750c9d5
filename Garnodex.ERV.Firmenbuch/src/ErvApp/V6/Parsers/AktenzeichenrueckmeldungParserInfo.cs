/*
 * Exported through MEF as a parser descriptor for the V6 Firmenbuch app. It matches incoming XML
 * attachments whose root element is FBAktenzeichenRueckmeldung in the outbound namespace that
 * VersionInfo declares. For each match it creates an AktenzeichenrueckmeldungParser bound to this
 * descriptor.
 */
using Garnodex.ERV.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V6.Parsers
{
    [Export(typeof(IErvParserInfo))]
    public class AktenzeichenrueckmeldungParserInfo : IErvParserInfo
    {
        internal const string FirstTag = "FBAktenzeichenRueckmeldung";

        public AktenzeichenrueckmeldungParserInfo()
        {
            // The attachment descriptor array is built once per instance. Its element name
            // combines FirstTag with VersionInfo.AusgangNamespace, so changing either constant
            // changes which documents this parser is matched against.
            _AttachmentInfos = new Garnodex.ERV.ErvAttachments.AttachmentInfo[] { 
                new Garnodex.ERV.ErvAttachments.AttachmentInfo(ErvAttachments.AttachmentInfoKind.Xml, XName.Get(FirstTag, VersionInfo.AusgangNamespace)) 
            };
        }

        public Guid ErvAppVersionInfoId { get { return ErvAppConstants.FbErvAppV6Id; } }

        Garnodex.ERV.ErvAttachments.AttachmentInfo[] _AttachmentInfos;
        public IEnumerable<ERV.ErvAttachments.AttachmentInfo> AttachmentInfos
        {
            get { return _AttachmentInfos; }
        }

        public IErvParser CreateParser()
        {
            return new AktenzeichenrueckmeldungParser(this);
        }
    }
}
