namespace Garnodex.DbPersistence
{
    /// <summary>
    /// CriticalTaskState class stores critical task states
    /// </summary>
    public enum CriticalTaskState
    {
        /// <summary>
        ///  CriticalTaskState.Null is null task state
        /// </summary>
        Null = 0,

        /// <summary>
        ///  CriticalTaskState.Waiting is waiting task state
        /// </summary>
        Waiting = 1,

        /// <summary>
        ///  CriticalTaskState.Pending is pending task state
        /// </summary>
        Pending = 2,

        /// <summary>
        ///  CriticalTaskState.Closed is closed task state
        /// </summary>
        Closed = 3,

        /// <summary>
        ///  CriticalTaskState.Failed is failed task state
        /// </summary>
        Failed = 4,

        // The names callers use for the states above: a running task is pending, a completed one
        // closed, an aborted one failed.
        Active = Pending,
        Complete = Closed,
        Success = Closed,
        Aborted = Failed
    }
}
