/*
 * Builds the operating system entry of the support info: its friendly name, version string and 32
 * or 64 bit, placed in the general group and kept out of the status bar.
 */
using Garnodex.Base.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure.Interfaces;
using System;

namespace Garnodex.Base.SupportInfos
{
    /// <summary>
    /// The operating system with its version and bitness.
    /// </summary>
    public class OSSupportInfo : ISupportInfo
    {
        public string GetInfoValue(SupportInfoContext context)
        {
            // Bitness is the operating system's, not the process's: a 32-bit process on 64-bit
            // Windows still shows 64 Bit.
            return $"{OSHelper.GetOSFriendlyName()} ({Environment.OSVersion.VersionString}, {(Environment.Is64BitOperatingSystem ? "64" : "32")} Bit)";
        }

        public Guid Id => GarnodexBaseConsts.OSSupportInfoId;

        public Guid Parent => GarnodexBaseConsts.GeneralSupportInfoGroupId;

        public int Score => 90;

        public bool ShowInStatusBar => false;

        public string Name => BaseRes.OSSupportInfoName;
    }
}
