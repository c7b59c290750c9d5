namespace Garnodex.Helpers
{
    /// <summary>
    /// Result of NetDirectory.IsUNCPath.
    /// </summary>
    public enum IsUNCPathResult
    {
        /// <summary>A relative path or a drive that is not mapped to a share.</summary>
        LocalPath,
        /// <summary>A UNC path, or a mapped drive whose path was rewritten to its UNC form.</summary>
        UNCPath,
        /// <summary>The lookup failed; the error text is handed out.</summary>
        Error,

        // names used by the doc store settings (Garnodex.Runtime): the path is kept / saved, or a warning shows the error
        NoUNC = LocalPath,
        NotPossibleToResolve = UNCPath,
        ResolvedToItself = Error,
    }
}
