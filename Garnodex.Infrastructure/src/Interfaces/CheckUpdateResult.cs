/*
 * Lists every outcome a schema check can report, from a database newer than the application to one
 * with no schema at all, each with a localizable description key. The aliases add no new values:
 * each reuses one of the six numbers, so comparing with an alias acts exactly like comparing with
 * its base member.
 */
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
        /// <summary>
        /// Zero is also default(CheckUpdateResult), so an unassigned field of this type reads as
        /// DatabaseNewer, not as an up-to-date result.
        /// </summary>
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
        NewDataBase = 5,

        // The names callers use for the results above (same descriptions).
        [LocalizableDescription("CheckUpdateResultUpdateNotNeeded", typeof(InfrastructureRes))]
        DatabaseUpToDate = UpdateNotNeeded,
        /// <summary>
        /// Enum.ToString or Enum.GetName on a shared value may return either name, so each alias
        /// repeats its base member's resource key and the description stays the same whichever name
        /// comes back.
        /// </summary>
        [LocalizableDescription("CheckUpdateResultUpdateNotNeeded", typeof(InfrastructureRes))]
        OK = UpdateNotNeeded,
        [LocalizableDescription("CheckUpdateResultUpdateNotNeeded", typeof(InfrastructureRes))]
        Success = UpdateNotNeeded,
        [LocalizableDescription("CheckUpdateResultUpdateNotNeeded", typeof(InfrastructureRes))]
        StructureOkay = UpdateNotNeeded,
        [LocalizableDescription("CheckUpdateResultUpdateNeeded", typeof(InfrastructureRes))]
        UpdateAvailable = UpdateNeeded,
        [LocalizableDescription("CheckUpdateResultUpdateNeeded", typeof(InfrastructureRes))]
        UpdateNecessary = UpdateNeeded,
        [LocalizableDescription("CheckUpdateResultUpdateNeeded", typeof(InfrastructureRes))]
        DatabaseNeedsUpdate = UpdateNeeded,
        [LocalizableDescription("CheckUpdateResultUpdateNeeded", typeof(InfrastructureRes))]
        DatabaseOlder = UpdateNeeded,
        /// <summary>
        /// This and DatabaseEmpty both equal NewDataBase (5), so a test for NewDataBase matches
        /// them as well.
        /// </summary>
        [LocalizableDescription("CheckUpdateResultNewDataBase", typeof(InfrastructureRes))]
        UpdatePrepareame = NewDataBase,
        [LocalizableDescription("CheckUpdateResultNewDataBase", typeof(InfrastructureRes))]
        DatabaseEmpty = NewDataBase,
        [LocalizableDescription("CheckUpdateResultUpdateInProgressElsewhere", typeof(InfrastructureRes))]
        DatabaseInProgress = UpdateInProgressElsewhere,
        [LocalizableDescription("CheckUpdateResultUpdateInProgressElsewhere", typeof(InfrastructureRes))]
        CriticalTasks = UpdateInProgressElsewhere,
        /// <summary>
        /// A switch cannot list an alias and its base member as separate case labels, because the
        /// compiler rejects duplicate constant cases.
        /// </summary>
        [LocalizableDescription("CheckUpdateResultUsersLoggedIn", typeof(InfrastructureRes))]
        SessionsActive = UsersLoggedIn
    }
}
