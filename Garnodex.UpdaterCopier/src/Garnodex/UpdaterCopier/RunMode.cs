namespace Garnodex.UpdaterCopier
{
    /// <summary>
    /// Any mode other than Default waits for the restarted updater and returns an exit code.
    /// </summary>
    public enum RunMode
    {
        Default = 0,
        SetupInteractive = 1,
        SetupSilent = 2,

        /// <summary>
        /// No mode given on the command line (the copy-data file run).
        /// </summary>
        Unknown = Default
    }
}
