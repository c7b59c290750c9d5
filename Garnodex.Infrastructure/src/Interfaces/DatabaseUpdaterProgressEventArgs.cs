using System;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Event arguments for updating the UI with information about the progress
    /// </summary>
    public class DatabaseUpdaterProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Parameterless constructor for object-initializer use; Step and MaxSteps are then 0.
        /// </summary>
        public DatabaseUpdaterProgressEventArgs() { }

        /// <summary>
        /// Step is expected to run from 1 to maxSteps.
        /// </summary>
        public DatabaseUpdaterProgressEventArgs(Action currentAction, int step, int maxSteps)
        {
            CurrentAction = currentAction;
            Step = step;
            MaxSteps = maxSteps;
        }

        #region Properties

        /// <summary>
        /// Describes current update activity
        /// </summary>
        public Action CurrentAction { get; set; }

        /// <summary>
        /// Current update step i.e. 1 of 5
        /// </summary>
        public int Step { get; set; }

        /// <summary>
        /// Total value of steps
        /// </summary>
        public int MaxSteps { get; set; }

        #endregion
    }
}
