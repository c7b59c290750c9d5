namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// TaskObserver State
    /// </summary>
    public enum TaskState
    {
        /// <summary>
        /// Activity is busy
        /// </summary>
        Running,

        /// <summary>
        /// Activity ended with exception
        /// </summary>
        Error,

        /// <summary>
        /// State is stopped because execution has finished
        /// </summary>
        Stopped,

        /// <summary>
        /// State is temporarily paused awaiting further input
        /// </summary>
        Paused,

        /// <summary>
        /// State is new
        /// </summary>
        New,

        // The names callers use for the states above.
        Active = Running, Inactive = New, Deactivated = Stopped, Finished = Stopped
    }
}
