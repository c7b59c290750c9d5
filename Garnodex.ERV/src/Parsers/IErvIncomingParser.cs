/*
 * Turns incoming message data into a newly returned filing.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;

namespace Garnodex.ERV.Parsers {
    public interface IErvIncomingParser : IErvParser {
        Schriftsatz Parse(MessageData data);
    }
}
