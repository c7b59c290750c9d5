using System;

namespace Garnodex.ObjectUI.Validation
{
    [Flags]
    public enum ValidationOptions
    {
        /// <summary>
        /// Flag values are powers of two so they combine; Default (0) sets neither.
        /// </summary>
        SkipBranches = 1, //skips subsequent results of the same origins
        CheckConstraints = 2,
        Default = 0
    }
}
