namespace Garnodex.DbPersistence.Firebird
{
    /// <summary>
    /// The result of comparing the stored database version with the current Firebird version.
    /// </summary>
    internal enum CheckModuleResult
    {
        /// <summary>
        /// The selected Database is new and the base tables are to be created. Do not install non base tables in this check.
        /// </summary>
        BaseTablesNotFound = 0,

        /// <summary>
        /// The current Database Version is newer than the current Firebird Version. This is possible if the connection
        /// string has been changed. (dev situation)
        /// </summary>
        DatabaseNewer = 1,

        /// <summary>
        /// The current Database version is older than the current Firebird version. This is the most common case and calls
        /// for an install operation.
        /// </summary>
        DatabaseOlder = 2,

        /// <summary>
        ///  The current Database version is the same as the current Firebird version.
        /// </summary>
        DatabaseSame = 3,
    }
}
