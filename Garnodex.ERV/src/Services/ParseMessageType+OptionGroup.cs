/*
 * Two plain enums for parse message severity and option groups; in both, None is 0 and the
 * default.
 */
namespace Garnodex.ERV.Services {
    public enum ParseMessageType {
        None,
        Warning,
        Error,
    }

    public enum OptionGroup {
        None,
        Codes,
        IncomingMessages,
        Confirmations,
        OutgoingMessages
    }
}
