namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Result status for informative purpose.
    /// </summary>
    public enum TestResultState
    {
        /// <summary>
        /// No test result evaluation.
        /// </summary>
        None,

        /// <summary>
        /// OK test result.
        /// </summary>
        Ok,

        /// <summary>
        /// Warning test result
        /// </summary>
        Warning,

        /// <summary>
        /// Error test result
        /// </summary>
        Error,

        // The names callers use for the states above.
        Unknown = None, InProcess = None, OK = Ok, Success = Ok, Succeed = Ok, Fail = Error, Failure = Error
    }
}
