using System;

namespace Garnodex.Helpers
{
    /// <summary>
    /// .NET Framework 4.x versions found by InstalledDotnet.GetInstalledDotNetVersions. The flags
    /// accumulate (4.7.2 installed sets V4 up to V4_7_2), so a flag means "this version or later".
    /// </summary>
    [Flags]
    public enum InstalledDotNetVersions
    {
        None = 0,
        V4 = 1,
        V4_5 = 1 << 1,
        V4_5_1 = 1 << 2,
        V4_5_2 = 1 << 3,
        V4_6 = 1 << 4,
        V4_6_1 = 1 << 5,
        V4_6_2 = 1 << 6,
        V4_7 = 1 << 7,
        V4_7_1 = 1 << 8,
        V4_7_2 = 1 << 9,
        V4_8 = 1 << 10,
        V4_8_1 = 1 << 11,

        // names used by callers
        V462OrLater = V4_6_2,
        V471 = V4_7_1,
        V472 = V4_7_2,
        V481OrNewer = V4_8_1,
    }
}
