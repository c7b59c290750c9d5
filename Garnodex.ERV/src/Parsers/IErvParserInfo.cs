/*
 * Describes a parser for one app version id: its attachment infos and a factory for new parser
 * instances.
 */
using Garnodex.ERV.ErvAttachments;
using System;
using System.Collections.Generic;

namespace Garnodex.ERV.Parsers {
    public interface IErvParserInfo {
        Guid ErvAppVersionInfoId { get; }
        IEnumerable<AttachmentInfo> AttachmentInfos { get; }
        IErvParser CreateParser();
    }
}
