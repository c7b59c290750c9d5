using System;

namespace Garnodex.Infrastructure.Logic
{
    /// <summary>
    /// Defines how a property should be handled when making a report
    /// </summary>
    [Flags]
    public enum ReportPropertyHandling
    {
        /// <summary>
        /// Do not include
        /// </summary>
        Skip = 0,
        Ignore = Skip,
        HiddenNames = Skip,

        /// <summary>
        /// Include, but not if value is null
        /// </summary>
        IncludeIfNotNull = 1,

        /// <summary>
        /// Always include, even if value is null.
        /// </summary>
        IncludeAlways = 2,

        /// <summary>
        /// If property is an instance of an own object - recursively go into it and collect the information as well
        /// </summary>
        IncludeObject = 4,
        IncludingIdReference = IncludeObject,
        Merge = IncludeObject,

        /// <summary>
        /// Property is a guid - make readable information
        /// </summary>
        IncludeGuid = 8
    }
}
