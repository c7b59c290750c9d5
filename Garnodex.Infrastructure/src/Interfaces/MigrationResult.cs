/*
 * Immutable outcome of a migration step: a success flag and a message, both fixed at construction.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public class MigrationResult
    {
        public MigrationResult(bool state, string message)
        {
            State = state;
            Message = message;
        }

        public string Message { get; }

        public bool State { get; }
    }
}
