using System;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Modes combine; for example, Service | NoUpdates is 0x1800. Normal is 0, so HasFlag(Normal)
    /// is always true.
    /// </summary>
    [Flags]
    public enum AppRunMode
    {
        Normal = 0x00,
        Remoting = 0x01,
		CLRemoting = 0x02,
        DatabaseMaintenance = 0x04,
        System = 0x20,
        ForceDbUpdate = 0x40,
        KillAllCriticalTasks = 0x80,
        RestrictedPlugin = 0x100,
        FreePlugin = 0x200,
        DisableDataSets = 0x400,
        NoUpdates = 0x800,
        Service = 0x1000,
        NoRevisions = 0x2000,
        Finalized = 0x4000,
		ForceToTray = 0x8000,
		Finalizing = 0x10000
	}
}
