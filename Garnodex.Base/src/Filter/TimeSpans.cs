using System;
using Garnodex.Helpers.Attributes;
using Garnodex.Base.Resources;

namespace Garnodex.Base.Filter
{
    /// <summary>
    /// Represents Directions to move some date/time.
    /// The Local Enum Values can be localized.
    /// Use with a converter like DateTimeExtensions.AddTimeSpan()
    /// to generate a new date/time from a given date/time and this enum
    /// </summary>
    public enum TimeSpans
    {
        /// <summary>
        /// Represents an all information amount of time
        /// </summary>
        [LocalizableDescription("TimeSpansAll", typeof(BaseRes))]
        All = 0x0,
        /// <summary>
        /// Represents the time span between today.. 
        /// </summary>
        [LocalizableDescription("TimeSpansToday", typeof(BaseRes))]
        Today = 0x1,
        /// <summary>
        /// Represents the time span between yesterday.. 
        /// </summary>
        [LocalizableDescription("TimeSpansYesterday", typeof(BaseRes))]
        Yesterday = 0x2,
        /// <summary>
        /// Represents the timespan between this week.. 
        /// </summary>
        [LocalizableDescription("TimeSpansThisWeek", typeof(BaseRes))]
        ThisWeek = 0x4,
        /// <summary>
        /// Represents the timespan between last week.. 
        /// </summary>
        [LocalizableDescription("TimeSpansLastWeek", typeof(BaseRes))]
        LastWeek = 0x8,
        /// <summary>
        /// Represents the timespan between this month.. 
        /// </summary>
        [LocalizableDescription("TimeSpansThisMonth", typeof(BaseRes))]
        ThisMonth = 0x10,
        /// <summary>
        /// Represents the timespan between last month.. 
        /// </summary>
        [LocalizableDescription("TimeSpansLastMonth", typeof(BaseRes))]
        LastMonth = 0x20,
    }
}
