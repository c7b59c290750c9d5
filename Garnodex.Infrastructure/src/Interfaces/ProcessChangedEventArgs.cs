/*
 * Event arguments carrying a single ProcessAction, fixed at construction because the Action setter
 * is private.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    #region Process changed event arguments

    /// <summary>
    /// Process changed event arguments
    /// </summary>
    public class ProcessChangedEventArgs : EventArgs
    {
        public ProcessChangedEventArgs(ProcessAction action)
        {
            Action = action;
        }
        public ProcessAction Action { get; private set; }
    }

    #endregion
}
