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
        UserThenGeneral = User | General
    }
}
