#region Usings

using System;

#endregion

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Flags on how to restart and what to do in the process
    /// </summary>
    [Flags]
    public enum RestartFlags
    {
        /// <summary>
        /// Do nothing
        /// </summary>
        None = 0,

        /// <summary>
        /// Shutdown the current process and start a new instance. False: Ignore current process and start a new instance
        /// </summary>
        Shutdown = 1,

        /// <summary>
        /// Append new arguments. False: Overwrite arguments
        /// </summary>
        AddUserArguments = 2,

        /// <summary>
        /// Start the application with Administrator rights
        /// </summary>
        ElevateRights = 4,

        /// <summary>
        /// Shortcut on how to restart
        /// </summary>
        Default = Shutdown | AddUserArguments,
        // The restarted program logs on automatically again.
        KeepAutoLogin = 8,
        // The restarted program gets the run mode flags of this one.
        KeepFlags = 16,
        // The restarted program runs as the current user, not elevated.
        StartAsCurrentUser = 32,

        // The names callers use for the flags above.
        ShutDownGracefully = Shutdown, CloseIt = Shutdown, Parameters = AddUserArguments
    }
}
