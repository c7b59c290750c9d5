#region Usings
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Resources;
#endregion

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// States the an IProcessable can have
    /// </summary>
    public enum ProcessState
    {
        /// <summary>
        /// The algorithm is running or paused
        /// </summary>
        [LocalizableDescription("PRunning", typeof(InfrastructureRes))]
        Running,

        /// <summary>
        /// The execution was canceled
        /// </summary>
        [LocalizableDescription("PCanceled", typeof(InfrastructureRes))]
        Canceled,

        /// <summary>
        /// The execution is stopped due to an critical errors
        /// </summary>
        [LocalizableDescription("PCritical", typeof(InfrastructureRes))]
        Critical,

        /// <summary>
        /// Regular successfull completition
        /// </summary>
        [LocalizableDescription("PFinished", typeof(InfrastructureRes))]
        Finished,

        /// <summary>
        /// The process has been redirected and disposed. There should be not reference to it
        /// </summary>
        [LocalizableDescription("PDisposed", typeof(InfrastructureRes))]
        Disposed,

        // The names callers use for the states above (same descriptions).
        [LocalizableDescription("PRunning", typeof(InfrastructureRes))]
        None = Running,
        [LocalizableDescription("PRunning", typeof(InfrastructureRes))]
        InProgress = Running,
        [LocalizableDescription("PRunning", typeof(InfrastructureRes))]
        NonCritical = Running,
        [LocalizableDescription("PCritical", typeof(InfrastructureRes))]
        Indispensable = Critical
    }
}
