namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// How often a migration is checked and run across startups.
    /// </summary>
    public enum ExecutionStyle
    {
        CheckAndExecuteOnce = 0,
        CheckUntilExecutedOnce = 1,
        CheckAndExecuteAlways = 2,
    }
}
