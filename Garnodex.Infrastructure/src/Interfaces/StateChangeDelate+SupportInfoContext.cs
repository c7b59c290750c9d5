using System;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Delegate representing state change
    /// </summary>
    public delegate void StateChangeDelate(object sender, StateChangeEventArgs args);

    /// <summary>
    /// Context for helping to enrich information
    /// </summary>
    public enum SupportInfoContext
    {
        /// <summary>
        /// Error report context
        /// </summary>
        ErrorReport,

        /// <summary>
        /// About dialog context
        /// </summary>
        AboutDialog,

        // The names callers use for the contexts above.
        Default = ErrorReport, ClipBoard = ErrorReport, SupportTicket = ErrorReport, ReportExport = ErrorReport,
        AboutPage = AboutDialog
    }
}
