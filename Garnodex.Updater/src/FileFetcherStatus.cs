/*
 * States a file fetch can be in: idle, running, or finished with one of three outcomes.
 */
namespace Garnodex.Updater
{
    public enum FileFetcherStatus
    {
        Idle,
        Running,
        FinishedOk,
        FinishedError,
        FinishedCancelled
    }
}
