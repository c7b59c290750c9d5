/*
 * Base parser contract exposing the info that describes and creates it.
 */
using Garnodex.ERV.ErvAttachments;

namespace Garnodex.ERV.Parsers {
    public interface IErvParser {
        IErvParserInfo Info { get; }
    }
}
