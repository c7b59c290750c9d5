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
        Default = Shutdown | AddUserArguments
    }
}
