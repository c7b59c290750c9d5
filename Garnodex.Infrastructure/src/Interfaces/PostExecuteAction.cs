using System;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Flags can be combined, e.g. Refresh | ReloadItems = 5.
    /// </summary>
    [Flags]
    public enum PostExecuteAction
    {
        None = 0,
        Refresh = 1,
        ResetExpression = 2,
        ReloadItems = 4,

        // The names callers use for the actions above.
        DoNothing = None, Default = Refresh, RefreshParentGrids = Refresh,
        Reload = ReloadItems, SynchroniseWithLoadingState = ReloadItems
    }


}
