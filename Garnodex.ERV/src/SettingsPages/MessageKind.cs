/*
 * Message severities with explicit spaced values 0, 10 and 20, so ordering comparisons work.
 */
namespace Garnodex.ERV.SettingsPages {
    public enum MessageKind {
        Info = 0,
        Warning = 10,
        Error = 20
    }

}
