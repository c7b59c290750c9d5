using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Resources;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Outcome of comparing the database schema with what the application expects; the numeric
    /// values are fixed and may be persisted or compared.
    /// </summary>
    public enum CheckUpdateResult
    {
        [LocalizableDescription("CheckUpdateResultDatabaseNewer", typeof(InfrastructureRes))]
        DatabaseNewer = 0,
        [LocalizableDescription("CheckUpdateResultUpdateNotNeeded", typeof(InfrastructureRes))]
        UpdateNotNeeded = 1,
        [LocalizableDescription("CheckUpdateResultUpdateInProgressElsewhere", typeof(InfrastructureRes))]
        UpdateInProgressElsewhere = 2,
        [LocalizableDescription("CheckUpdateResultUpdateNeeded", typeof(InfrastructureRes))]
        UpdateNeeded = 3,
        [LocalizableDescription("CheckUpdateResultUsersLoggedIn", typeof(InfrastructureRes))]
        UsersLoggedIn = 4,
        /// <summary>
        /// Reported when the database has no schema yet, as opposed to one that needs an upgrade.
        /// </summary>
        [LocalizableDescription("CheckUpdateResultNewDataBase", typeof(InfrastructureRes))]
        NewDataBase = 5
    }
}
