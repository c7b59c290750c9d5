namespace Garnodex.DbPersistence
{
    /// <summary>
    /// LxVersionState class stores states of versions comparison
    /// </summary>
    public enum LxVersionState
    {
        /// <summary>
        ///  LxVersionState.SameVersion is state for same versions
        /// </summary>
        SameVersion,

        /// <summary>
        ///  LxVersionState.OlderVersion is state for older version
        /// </summary>
        OlderVersion,

        /// <summary>
        ///  LxVersionState.NewerVersion is state for newer version
        /// </summary>
        NewerVersion,

        /// <summary>
        ///  LxVersionState.ModuleNotRegistered is state for not registered module
        /// </summary>
        ModuleNotRegistered,

        // The names FirebirdDatabaseUpdater uses for the states above, seen from the client module.
        Same = SameVersion,
        ClientOlder = OlderVersion,
        DbOlder = NewerVersion,
        NotRegistered = ModuleNotRegistered
    }
}
