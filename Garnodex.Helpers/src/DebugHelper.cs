using System.Diagnostics;

namespace Garnodex.Helpers
{
    /// <summary>
    /// Debugging aids that write to the trace listeners.
    /// </summary>
    public static class DebugHelper
    {
        /// <summary>
        /// Writes the call stack of the caller (without this method) to the trace, so a message box or error can be
        /// traced back to where it was raised.
        /// </summary>
        public static void WriteStackTraceToTrace()
        {
            Trace.WriteLine(new StackTrace(1, true).ToString());
        }
    }
}
