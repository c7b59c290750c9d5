namespace Garnodex.DbPersistence
{
    /// <summary>
    /// SessionState class stores session states
    /// </summary>
    public enum SessionState
    {
        /// <summary>
        ///  SessionState.Null is null session state
        /// </summary>
        Null = 0,

        /// <summary>
        ///  SessionState.Open is open session state
        /// </summary>
        Open = 1,

        /// <summary>
        ///  SessionState.Closed is closed session state
        /// </summary>
        Closed = 2,

        /// <summary>
        ///  SessionState.Killed is killed session state
        /// </summary>
        Killed = 3
    }
}
