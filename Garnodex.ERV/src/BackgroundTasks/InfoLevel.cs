/*
 * Result levels in declaration order, from Empty (0) to Exception (5).
 */
namespace Garnodex.ERV.BackgroundTasks {
    public enum InfoLevel {
        Empty,
        Ok,
        Info,
        Warning,
        Error,
        Exception
    }
}
