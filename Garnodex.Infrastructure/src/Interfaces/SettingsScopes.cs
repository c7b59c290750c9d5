#region Usings

using System;

#endregion

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Storage or data source for getting configuration settings.
    /// </summary>
    [Flags]
    public enum SettingsScopes
    {
        /// <summary>
        /// No source
        /// </summary>
        None = 0,

        /// <summary>
        /// General source (usually application resources)
        /// </summary>
        General = 1,

        /// <summary>
        /// User roaming Local
        /// </summary>
        User = 2,

        /// <summary>
        /// User non-roaming Local
        /// </summary>
        UserLocal = 4,

        /// <summary>
        /// User settings, if unavailable general settings
        /// </summary>
        UserThenGeneral = User | General,

        // The names the parts use for these sources.
        Default = None, Empty = None, Temp = None,
        Database = General, Global = General, Application = General, System = General, SystemSettings = General,
        Mandant = General, Software = General, BackendDefault = General, BackendAndUi = General,
        DatabaseAndLocalMachine = General, LocationSettings = General, RoamingAllUsers = General,
        AppUser = User, Users = User, IndividualUser = User, AnyUser = User, Roaming = User, SoftwareMRU = User,
        Local = UserLocal, LocalMachine = UserLocal, Machine = UserLocal, MachineAndUser = UserLocal, Computer = UserLocal,
        Computers = UserLocal, UIFrontend = UserLocal, Client = UserLocal,
        UserAndDb = UserThenGeneral, UserGlobal = UserThenGeneral, Subordinate = UserThenGeneral
    }
}
