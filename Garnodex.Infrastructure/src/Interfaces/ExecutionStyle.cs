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
        // A plain SQL migration: its presence alone makes the database need a migration.
        GeneralSql = 3,
        // Runs before the modules' database check.
        BeforeModuleCheck = 4,

        // The names callers use for the styles above.
        AlreadyExecuted = CheckAndExecuteOnce, Auto = CheckUntilExecutedOnce, Repeatable = CheckAndExecuteAlways,
    }
}
