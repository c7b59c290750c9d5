/*
 * Fills an existing filing from message data instead of returning a new one.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;

namespace Garnodex.ERV.Parsers {
    public interface IErvResultParser : IErvParser {
        void Parse(MessageData messageData, Schriftsatz message);
    }
}
